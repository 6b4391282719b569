/*
 * Pairs a function name with its argument array as one script call request.
 */
using System;


namespace WorkBench.HTML
{
  public class ScriptExecution
  {
    public String functionName;
    public Object[] parameters;
    public ScriptExecution(String functionName, Object[] parameters)
    {
      this.functionName = functionName;
      this.parameters = parameters;
    }
  }
}

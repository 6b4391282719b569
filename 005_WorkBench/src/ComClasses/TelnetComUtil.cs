using System.IO.Ports;
using System.Net.Sockets;

namespace WorkBench.ComClasses
{
    enum Verbs
    {
        WILL = 251,    //i will use option
        WONT = 252,    //i wont use option
        DO = 253,      //please you use option
        DONT = 254,    //you are not to use option

        IAC = 255        //interpret as command
    }

    enum Options
    {
        SGA = 3         //Suppress Go-ahead
    }
}

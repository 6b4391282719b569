/*
 * HTTP verbs for requests; each name is sent as the method.
 */
namespace Define.RestApi
{
    public enum Method
    {
        GET, POST, PUT, DELETE
    }
}

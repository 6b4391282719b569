namespace WorkBench
{
    /// <summary>
    /// A row of a configuration certificate table: the key/value pair of 001 under the name ConfigCert uses
    /// </summary>
    public class KeyValue : Define.RestApi.KeyValuePair
    {
        public KeyValue(string key, string value) : base(key, value) { }
    }
}

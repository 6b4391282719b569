namespace WorkBench
{
    /// <summary>
    /// The sale details printed on a configuration certificate (the columns of tbCertInfo)
    /// </summary>
    public class CertificateDetails
    {
        public string custName = "";
        public string custPh = "";
        public string custContact = "";
        public string custPO = "";
        public string distName = "";
        public string distPh = "";
        public string distContact = "";
        public string distInv = "";
    }
}

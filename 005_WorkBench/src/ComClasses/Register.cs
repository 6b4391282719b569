/*
 * Registers a licence key by computing a machine fingerprint, posting it with the key to a web
 * form and then storing the key through DBMethods. Exceptions from fingerprinting or sending are
 * swallowed, so the local store always runs.
 */
using Define.Utilities;
using System;
using System.Text;

namespace WorkBench.ComClasses
{
    class Register
    {
        public Register(string key)
        {
            try
            {
                var fingerprint = FingerPrint.Value(true);

                // The true or false result is ignored.
                SendKey(fingerprint, key);
            }
            catch (Exception)
            {
            }
            // the key is saved locally whether or not it could be sent
            DBMethods.UpdateKey(key);

        }

        private bool SendKey(string val_mac, string val_key)
        {
            try
            {
                System.Net.WebRequest req = System.Net.WebRequest.Create("http://www.keyregistry.example/wp-content/themes/striking/includes/sendmail.php");
                req.Method = "POST";
                // The key goes in the name field and the fingerprint in the content field.
                string postData = "to=register%40keyregistry.example&name=" + val_key + "&email=sender%40mail.example&content=" + val_mac;
                byte[] byteArray = Encoding.UTF8.GetBytes(postData);
                req.ContentType = "application/x-www-form-urlencoded";
                // ContentLength is the UTF-8 byte count, which must match the bytes written below.
                req.ContentLength = byteArray.Length;
                System.IO.Stream dataStream = req.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();
                // Waits for the server, and a network failure or HTTP error status throws, which
                // returns false.
                System.Net.WebResponse response = req.GetResponse();
                dataStream = response.GetResponseStream();
                System.IO.StreamReader reader =
                    new System.IO.StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                reader.Close();
                dataStream.Close();
                response.Close();

                // True means the request completed and a response was read.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

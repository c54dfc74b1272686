/*
 * Sends a string as a UTF-8 form-urlencoded POST body to a URL and returns the whole response body
 * as text, or null if any step throws.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace bibliotecas
{
    public class PriterconnectHttpClient
    {
        public string getDataWebServiceV2(String url, String dataSend)
        {

            try {
                // This is a process-wide setting; with it off, the body is sent at once rather
                // than after waiting for a 100-Continue reply.
                ServicePointManager.Expect100Continue = false;
                String respuestaFinal = null;
                WebRequest myHttpWebRequest= WebRequest.Create(url);
                myHttpWebRequest.Method = "POST";
                String postData = dataSend;
                byte[] sentData = Encoding.UTF8.GetBytes(postData);
                myHttpWebRequest.ContentType = "application/x-www-form-urlencoded";
                // The length counts encoded bytes, not characters: "ñ" is one char but two UTF-8
                // bytes.
                myHttpWebRequest.ContentLength = sentData.Length;

                // using: a request stream, response or reader is closed even when a write or
                // read throws, so a failed request never keeps its connection held.
                using (Stream sendStream = myHttpWebRequest.GetRequestStream())
                {
                    sendStream.Write(sentData, 0, sentData.Length);
                }

                using (WebResponse myHttpWebResponse = myHttpWebRequest.GetResponse())
                using (StreamReader reader = new StreamReader(myHttpWebResponse.GetResponseStream()))
                {
                    respuestaFinal = reader.ReadToEnd();
                }


                return respuestaFinal;
            }
            catch (WebException)
            {
                return null;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

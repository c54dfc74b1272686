/*
 * Fetches status pages from network devices by address and path, and pulls single values out of
 * them, each run through a named text conversion. getXpath is the entry point. It can
 * base64-decode the path and selector first, then loads the page through loadWebpage, loadJsonpage
 * or loadXMLpage. It then reads the page with an XPath, a regular expression or an element name,
 * and hands the text to one of the converter methods. Each loader keeps the url it last fetched
 * and the body it got in instance fields, so repeated reads of one address share a single
 * download. Failures are caught and come back as null instead of exceptions.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace lorrimex_screaping_core
{
    public class  ScrapingProvider
    {
        /// <summary>
        /// Parsed HTML of the last page loaded by loadWebpage. getXPathText, getXPathText2,
        /// getXPathNumeric and getXPathDrawing read it, and each returns null while it is null.
        /// </summary>
        private HtmlDocument documento;
        private HtmlWeb webPage;
        /// <summary>
        /// Full url (protocol, address and path) of the last HTML load. It starts empty, so the
        /// first call to loadWebpage always fetches.
        /// </summary>
        private string baseUrl = "";
        // As páginas JSON e XML têm a sua própria url carregada: a de uma não faz pular a carga
        // HTML (documento) do mesmo endereço, nem a outra.
        private string baseUrlJson = "";
        private string baseUrlXml = "";
        private string enderecoIP;
        private bool statusPage = false;
        /// <summary>
        /// Raw body of the last JSON fetch. It holds null when getDataWebService failed.
        /// getXPathJson and getXPathRegularExpression read it.
        /// </summary>
        private string jsonPage;
        /// <summary>
        /// Raw body of the last XML fetch, read by getXmlLinqText and getXMLPathText. It holds null
        /// when the fetch failed.
        /// </summary>
        private string xmlPage;
        /// <summary>
        /// Timeout in seconds. Both HtmlWeb and HttpWebRequest take milliseconds, so it is
        /// multiplied by 1000 where it is used: the default of 15 becomes 15000 ms.
        /// </summary>
        private int timeOut = 15;

        public ScrapingProvider() 
        {
        }

        /// <summary>
        /// Sets the timeout in seconds for every request this instance makes.
        /// </summary>
        public ScrapingProvider(int timeOut)
        {
            this.timeOut = timeOut;    
        }

        /// <summary>
        /// Loads an HTML page into documento, but only when the built url differs from the one
        /// loaded last. Otherwise the earlier documento is reused. Plain http goes through HtmlWeb;
        /// any other protocol string is fetched as raw text by getDataWebService and then parsed.
        /// </summary>
        public void loadWebpage(string enderecoIP, string baseUrl, string protocolo = "http") 
        {
            try 
            {
                // The url is protocol, "://", the address, "/" and the path, joined as given. A
                // path that already starts with "/" therefore yields a double slash.
                string url = protocolo + "://" + enderecoIP + "/" + baseUrl;

                // This comparison is what lets the many getXpath calls for one device share a
                // single download.
                if (this.baseUrl != url)
                {
                    // A página do endereço anterior sai antes da carga: se esta falhar, o
                    // documento fica nulo e nenhum valor de outro equipamento é lido.
                    documento = null;
                    // The comparison is exact and case-sensitive, so "HTTP" takes the
                    // getDataWebService branch below.
                    if (protocolo.Equals("http"))
                    {
                        Console.WriteLine(this.baseUrl);
                        Console.WriteLine(url);

                        this.baseUrl = url;
                        webPage = new HtmlWeb();
                        // HtmlWeb.Timeout is in milliseconds.
                        webPage.Timeout = timeOut * 1000;
                        documento = webPage.Load(url);

                        Console.WriteLine(documento);
                    }
                    else
                    {
                        this.baseUrl = url;
                        // The body is read as text by getDataWebService. That method accepts any
                        // server certificate for this one request, which is what lets "https"
                        // reach devices with their own certificates.
                        string html = getDataWebService(url, "", "UTF8");

                        // A null or empty body leaves documento null, so the readers that follow
                        // return null.
                        if (!string.IsNullOrEmpty(html))
                        {
                            documento = new HtmlDocument();
                            documento.LoadHtml(html);
                        }
                    }
                }
            }
            catch(Exception ex) 
            {
                // Exceptions are only written to the console. The caller learns of a failure
                // through the readers returning null.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Fetches a page over plain http as raw text into jsonPage, skipping the fetch when the
        /// url matches the last JSON load. The body is never parsed as JSON here; getXPathJson
        /// later searches it with a regular expression.
        /// </summary>
        public void loadJsonpage(string enderecoIP, string baseUrl, string encoding)
        {
            try 
            {
                string url = "http://" + enderecoIP + "/" + baseUrl;

                if (this.baseUrlJson != url)
                {
                    this.baseUrlJson = url;
                    jsonPage = getDataWebService(url, "", encoding);
                    Console.WriteLine(jsonPage);
                }
            } 
            catch(Exception ex) 
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Parses json as a JSON object and selects one token by JSON path. A root that is an array
        /// or invalid JSON throws and yields null, and so does a path that matches more than one
        /// token.
        /// </summary>
        public string GetJsonValue(string json, string jsonPath)
        {
            try {
                JObject jsonObj = JObject.Parse(json);
                JToken token = jsonObj.SelectToken(jsonPath);

                // A missing token gives null. A string token gives its raw text without quotes,
                // while an object or array token gives its indented JSON text.
                return token?.ToString();
            }catch(Exception ex) 
            {
                return null;
            }
        }

        /// <summary>
        /// Same caching scheme as loadJsonpage, but storing the body in xmlPage for the XML
        /// readers.
        /// </summary>
        public void loadXMLpage(string enderecoIP, string baseUrl, string encoding)
        {
            try
            {
                string url = "http://" + enderecoIP + "/" + baseUrl;

                if (this.baseUrlXml != url)
                {
                    this.baseUrlXml = url;
                    xmlPage = getDataWebService(url, "", encoding);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Decodes base64 into UTF-8 text. Invalid base64 or a null argument throws and yields
        /// null, and getXpath then fails on the null url and returns null.
        /// </summary>
        public string base64DecodeString(string base64)
        {
            try
            {
                byte[] data = System.Convert.FromBase64String(base64);
                string decodedString = System.Text.Encoding.UTF8.GetString(data);

                return decodedString;
            }
            catch(Exception ex) 
            {
                return null;
            }
        }

        /// <summary>
        /// Encodes text as UTF-8 and then base64: "abc" gives "YWJj". A null argument yields null.
        /// </summary>
        public string base64EncodeString(string text)
        {
            try
            {
                byte[] data = System.Text.Encoding.UTF8.GetBytes(text);

                return System.Convert.ToBase64String(data);
            }
            catch(Exception ex) 
            {
                return null;
            }
        }

        /// <summary>
        /// Accepts only absolute urls whose scheme is http or https. Relative paths and other
        /// schemes such as ftp give false.
        /// </summary>
        public bool isValidURL(string urlString)
        {
            try
            {
                return Uri.TryCreate(urlString, UriKind.Absolute, out Uri uriResult)
                                    && (uriResult.Scheme == Uri.UriSchemeHttp ||
                                        uriResult.Scheme == Uri.UriSchemeHttps);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts IPv4 and IPv6 text as parsed by IPAddress.TryParse. Short forms such as "10"
        /// also parse and give true.
        /// </summary>
        public bool isValidIP(string ip)
        {
            try
            {
                return IPAddress.TryParse(ip, out IPAddress _);
            }
            catch(Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Keeps only the ASCII digits 0 to 9, dropping signs and decimal separators too: "R$
        /// 1.234,56" gives "123456". A null input yields null.
        /// </summary>
        public string somenteNumeros(string value)
        {
            try
            {
                return Regex.Replace(value, "[^0-9]", "");
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Rounds a number written with a dot decimal to a whole number. Half values round away
        /// from zero.
        /// </summary>
        public string arredondarInteiro(string value)
        {
            try
            {
                string valueText = value;

                // Commas are treated as thousands separators and dropped: "1,234.5" becomes
                // "1234.5" and rounds to "1235". A comma used as a decimal mark would be misread
                // this way, so "12,5" gives "125".
                valueText = valueText.Replace(",", "");

                // Arredonda o valor decimal (ponto como separador): "10.00" dá 10 e "12.5" dá 13.
                int valueInt = (int)Math.Round(double.Parse(valueText, CultureInfo.InvariantCulture), MidpointRounding.AwayFromZero);

                return valueInt.ToString();
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes the text before the first space and returns the part before the first "/". For
        /// "1234/5000 pages" the result is "1234". Text with no space gives null.
        /// </summary>
        public string impressoesConsumivelSamsung(string value)
        {
            try
            {
                string valueText = value;
                int index = valueText.IndexOf(' ');

                if (index != -1)
                {
                    value = value.Substring(0, index);
                    string[] partes = value.Split('/');

                    return partes[0];
                }

                return null;
            }
            catch(Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Turns a level such as "(75.6%)" into a whole number. Cleaning gives "75,6", which parses
        /// as 75.6, and the int cast truncates it to "75". Text that does not parse after cleaning
        /// gives null.
        /// </summary>
        public string nivelConsumieisBrother(string value)
        {
            try
            {
                string inputText = value;
                string sanitizedText = RemoverCaracteresNaoNumericos(inputText);

                // O texto limpo usa vírgula decimal, qualquer que seja a cultura da máquina.
                if (double.TryParse(sanitizedText, NumberStyles.Float, new NumberFormatInfo { NumberDecimalSeparator = "," }, out double resultado))
                {
                    // The cast truncates toward zero; it does not round, so 99.9 gives 99.
                    var valueText = (int)resultado;

                    return valueText.ToString();
                }

                return null;
            }
            catch(Exception ex)
            {
                return null;
            }
        }
    
        /// <summary>
        /// Removes parentheses and percent signs, and turns dots into commas so the comma-decimal
        /// parse in the caller accepts them. Other characters, spaces included, are kept as they
        /// are.
        /// </summary>
        private string RemoverCaracteresNaoNumericos(string input)
        {
            try
            {
                return input.Replace("(", "")
                                .Replace(")", "")
                                .Replace("%", "")
                                .Replace(".", ",");
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same split as the method above, but returns the part after the "/": "1234/5000 pages"
        /// gives "5000". Text with a space but no "/" throws on partes[1] and yields null.
        /// </summary>
        public string duracaoConsumivelSamsung(string value)
        {
            try
            {
                string valueText = value;
                int index = valueText.IndexOf(' ');

                if (index != -1)
                {
                    value = value.Substring(0, index);
                    string[] partes = value.Split('/');

                    return partes[1];
                }

                return null;
            }
            catch(Exception ex) 
            {
                return null;
            }
        }

        /// <summary>
        /// Splits the text on ";" and adds 20 for each part equal to "&amp;#x25a0". Three such
        /// parts give "60". A part with surrounding spaces does not match.
        /// </summary>
        public string nivelTonerBrotherStep20(string value)
        {
            try
            {
                string[] partes = value.Split(';');
                int count = 0;

                // The text after the last ";" is a part of its own, so a trailing separator adds
                // an empty part, which never matches.
                for (int i = 0; i < partes.Count(); i++)
                {
                    if (partes[i].Equals("&#x25a0"))
                    {
                        count += 20;
                    }
                }

                return count.ToString();
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same count as the step-20 method with 10 per matching part: four matches give "40".
        /// </summary>
        public string nivelTonerBrotherStep10(string value)
        {
            try
            {
                string[] partes = value.Split(';');
                int count = 0;

                for (int i = 0; i < partes.Count(); i++)
                {
                    if (partes[i].Equals("&#x25a0"))
                    {
                        count += 10;
                    }
                }

                return count.ToString();
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Generalised form of the two token counters, with the step passed in. getXpath calls it
        /// with 10 for "HexNumber" and with 20 for "HexNumber2".
        /// </summary>
        public string hexNumber(string value, int multiplicador = 10)
        {
            try
            {
                string[] partes = value.Split(';');
                int count = 0;

                for (int i = 0; i < partes.Count(); i++)
                {
                    if (partes[i].Equals("&#x25a0"))
                    {
                        count += multiplicador;
                    }
                }

                return count.ToString();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Removes every run of characters that are not Unicode letters or digits. Accented letters
        /// stay, while spaces and punctuation go: "Nível: 80%" gives "Nível80".
        /// </summary>
        public string removeEspeciais(string value) 
        {
            try
            {
                return Regex.Replace(value, @"[^\p{L}\p{N}]+", "");
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Removes spaces, tabs and "\n". Carriage returns and other whitespace are kept.
        /// </summary>
        public string removerEspacos(string value)
        {
            try {
                return Regex.Replace(value, " ", "")
                    .Replace("\t", "")
                    .Replace("\n", "");
            } catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Removes tabs and "\n" but keeps spaces, so words stay separated.
        /// </summary>
        public string removerTabulacao(string value)
        {
            try
            {
                return Regex.Replace(value, "\t", "")
                    .Replace("\n", "");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Loads the page over plain http and returns only the digits of the first node the XPath
        /// selects. A failed load leaves documento null, and the NullReferenceException that
        /// follows is caught and yields null.
        /// </summary>
        public string getXPathNumber(string enderecoIP, string url, string rotulo, string xPath, bool codificado = true) 
        {
            try 
            {
                if(codificado)
                {
                    // Both arguments arrive base64-encoded unless codificado is false.
                    xPath = base64DecodeString(xPath);
                    url = base64DecodeString(url);
                }

                loadWebpage(enderecoIP.Trim(), url.Trim());
                HtmlNode node = documento.DocumentNode.SelectSingleNode(xPath.Trim());

                if(node != null)
                {
                    return Regex.Replace(node.InnerText.Trim(), "[^0-9]", "");
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same token count as hexNumber. getXPathDrawing calls it with its default step of 10.
        /// </summary>
        private string convertNivelTonerGrafico(string value, int multiplicador = 10)
        {
            try
            {
                string[] partes = value.Split(';');
                int count = 0;
    
                for (int i = 0; i < partes.Count(); i++)
                {
                    if (partes[i].Equals("&#x25a0"))
                    {
                        count += multiplicador;
                    }
                }

                return count.ToString();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the text between the first and second ":", with no trimming: "Memory: 256MB"
        /// gives " 256MB". Text without ":" throws on partes[1] and yields null.
        /// </summary>
        public string memoriaFirmwareBrother(string value)
        {
            try 
            {
                string[] partes = value.Split(':');

                return partes[1];
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Main entry. It checks the inputs, optionally decodes url and xPath, then picks a loader
        /// and a reader according to tipoConversao and returns the converted text, or null on any
        /// failure. The match on tipoConversao is exact and case-sensitive, and any unlisted value
        /// falls through to plain HTML text at the end.
        /// </summary>
        public string getXpath(string enderecoIP, string url, string rotulo, string xPath, string tipoConversao = "Nenhuma", bool codificado = true)
        {
            try
            {
                // rotulo must be non-empty here, although no branch below reads its value.
                if (string.IsNullOrEmpty(enderecoIP) || string.IsNullOrEmpty(url) || string.IsNullOrEmpty(rotulo) || string.IsNullOrEmpty(xPath))
                {
                    return null;
                }
                else
                {
                    // After this step url and xPath are plain text. The getXPathText calls below
                    // therefore take them as they are, whatever codificado is passed along.
                    if (codificado)
                    {
                        xPath = base64DecodeString(xPath);
                        url = base64DecodeString(url);
                    }

                    // "Nenhuma" and "Apenas Texto" both return the trimmed inner text of the node,
                    // loaded over plain http.
                    if (tipoConversao.Equals("Nenhuma"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return getXPathText(enderecoIP, url, rotulo, xPath, codificado);
                    }

                    // The only HTML branch loaded over https, and so through getDataWebService
                    // rather than HtmlWeb.
                    if (tipoConversao.Equals("NenhumaHTTPS"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim(), "https");
                        return getXPathText(enderecoIP, url, rotulo, xPath, codificado);
                    }

                    if (tipoConversao.Equals("SomenteNumeros"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return somenteNumeros(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("RemoverEspeciais"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return removeEspeciais(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("Apenas Texto"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return getXPathText(enderecoIP, url, rotulo, xPath, codificado);
                    }

                    // "HexNumber" and "HexNumber2" count the same tokens at steps of 10 and 20,
                    // the same results as the two step-named branches below.
                    if (tipoConversao.Equals("HexNumber"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return hexNumber(getXPathText(enderecoIP, url, rotulo, xPath, codificado), 10);
                    }

                    if (tipoConversao.Equals("HexNumber2"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return hexNumber(getXPathText(enderecoIP, url, rotulo, xPath, codificado), 20);
                    }

                    if(tipoConversao.Equals("nivelTonerBrotherStep20"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return nivelTonerBrotherStep20(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("nivelTonerBrotherStep10"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return nivelTonerBrotherStep10(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("nivelConsumieisBrother"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return nivelConsumieisBrother(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("arredondarInteiro"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return arredondarInteiro(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("removerEspacos"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return removerEspacos(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("removerTabulacao"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return removerTabulacao(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("impressoesConsumivelSamsung"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return impressoesConsumivelSamsung(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("duracaoConsumivelSamsung"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return duracaoConsumivelSamsung(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    if (tipoConversao.Equals("memoriaFirmwareBrother"))
                    {
                        loadWebpage(enderecoIP.Trim(), url.Trim());
                        return memoriaFirmwareBrother(getXPathText(enderecoIP, url, rotulo, xPath, codificado));
                    }

                    // The JSON branches pass url untrimmed and always use plain http. xPath is a
                    // regular expression here, not a JSON path: getXPathJson returns its first
                    // capture group.
                    if (tipoConversao.Equals("textoJSON"))
                    {
                        loadJsonpage(enderecoIP, url, "UTF8");

                        return getXPathJson(xPath, true);
                    }

                    if (tipoConversao.Equals("integerJSON"))
                    {
                        loadJsonpage(enderecoIP, url, "UTF8");

                        return somenteNumeros(getXPathJson(xPath, true));
                    }

                    if (tipoConversao.Equals("arredondarInteiroJSON"))
                    {
                        loadJsonpage(enderecoIP, url, "UTF8");

                        return arredondarInteiro(getXPathJson(xPath, true));
                    }

                    if (tipoConversao.Equals("removerEspacosJSON"))
                    {
                        loadJsonpage(enderecoIP, url, "UTF8");

                        return removerEspacos(getXPathJson(xPath, true));
                    }

                    if (tipoConversao.Equals("removerTabulacaoJSON"))
                    {
                        loadJsonpage(enderecoIP, url, "UTF8");

                        return removerTabulacao(getXPathJson(xPath, true));
                    }

                    if (tipoConversao.Equals("SomenteNumerosJSON"))
                    {
                        loadJsonpage(enderecoIP, url, "UTF8");

                        return somenteNumeros(getXPathJson(xPath, true));
                    }

                    if (tipoConversao.Equals("RemoverEspeciaisJSON"))
                    {
                        loadJsonpage(enderecoIP, url, "UTF8");

                        return removeEspeciais(getXPathJson(xPath, true));
                    }

                    if (tipoConversao.Equals("ApenasTextoJSON"))
                    {
                        loadJsonpage(enderecoIP, url, "UTF8");

                        return getXPathJson(xPath, true);
                    }

                    // This branch reads the same jsonPage, with trimmed arguments.
                    // getXPathRegularExpression also writes the page to the console.
                    if (tipoConversao.Equals("regularExpression"))
                    {
                        loadJsonpage(enderecoIP.Trim(), url.Trim(), "UTF8");

                        return getXPathRegularExpression(xPath);
                    }

                    // Reads the first element with this tag name and returns it as a number
                    // formatted in the current culture.
                    if (tipoConversao.Equals("getXMLPathText"))
                    {
                        loadXMLpage(enderecoIP.Trim(), url.Trim(), "UTF8");

                        return getXMLPathText(xPath, true);
                    }

                    // Returns the text content of the first descendant element with this local
                    // name.
                    if (tipoConversao.Equals("getXmlLinqText"))
                    {
                        loadXMLpage(enderecoIP.Trim(), url.Trim(), "UTF8");

                        return getXmlLinqText(xPath, true);
                    }

                    // Fallback for any other tipoConversao. The passed true has no effect, because
                    // getXPathText never decodes.
                    loadWebpage(enderecoIP.Trim(), url.Trim());
                    return getXPathText(enderecoIP, url, rotulo, xPath, true);
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Searches the raw jsonPage with xPath as a regular expression and returns capture group 1
        /// of the first match. A pattern without a capture group gives an empty string, no match
        /// gives null, and an invalid pattern throws ArgumentException and yields null.
        /// </summary>
        public string getXPathJson(string xPath, bool codificado = true)
        {
            try {
                if (!string.IsNullOrEmpty(jsonPage))
                {
                    Match match = Regex.Match(jsonPage.ToString(), xPath);
                    if (match.Success)
                    {
                        return match.Groups[1].Value;
                    }

                    return null;
                }
                else
                {
                    return null;
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch(RegexMatchTimeoutException ex) {
                return null;
            }
            catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// Parses xmlPage with LINQ to XML and returns the Value of the first element, at any
        /// depth, named xPath. The name carries no namespace, so elements in a namespace are not
        /// found. Value joins all text beneath the element.
        /// </summary>
        public string getXmlLinqText(string xPath, bool codificado = true)
        {
            try
            {
                if (!string.IsNullOrEmpty(xmlPage))
                {
                    XDocument xmlDoc = XDocument.Parse(xmlPage);
                    // A null or invalid name throws, which the catch turns into null.
                    XElement matricula = xmlDoc.Descendants(xPath).FirstOrDefault();

                    if (matricula != null)
                    {
                        string matriculaValor = matricula.Value;

                        return matriculaValor;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Parses xmlPage with XmlDocument and converts the first element whose qualified name
        /// equals xPath into a double. The loop returns on its first pass, so later matches are
        /// ignored.
        /// </summary>
        public string getXMLPathText(string xPath, bool codificado = true)
        {
            try
            {
                if (!string.IsNullOrEmpty(xmlPage))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlPage);

                    XmlNodeList elemList = doc.GetElementsByTagName(xPath);

                    foreach (XmlNode node in elemList)
                    {
                        double valor = Convert.ToDouble(node.InnerText);
                        return valor.ToString();
                    }

                    return null;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the already loaded documento, so loadWebpage must run first for the wanted
        /// address. It returns the trimmed inner text of the first node matching the trimmed XPath.
        /// </summary>
        public string getXPathText(string enderecoIP, string url, string rotulo, string xPath, bool codificado = true)
        {
            try
            {
                if (documento == null)
                {
                    return null;
                }
                else
                {
                    HtmlNode node = documento.DocumentNode.SelectSingleNode(xPath.Trim());

                    if (node != null)
                    {
                        return node.InnerText.Trim();
                    }
                    else
                    {
                        Console.WriteLine("getXPathText, não localizado");
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        public string getXPathRegularExpression(string xPath)
        {
            try
            {
                if (jsonPage == null)
                {
                    return null;
                }
                else
                {
                    if (!string.IsNullOrEmpty(jsonPage))
                    {
                        Match match = Regex.Match(jsonPage, xPath);
                        Console.WriteLine(jsonPage);

                        if (match.Success)
                        {
                            return match.Groups[1].Value;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Like getXPathText, but the XPath is not trimmed and a missing node is not logged.
        /// </summary>
        public string getXPathText2(string enderecoIP, string url, string rotulo, string xPath, bool codificado = true)
        {
            try
            {
                if (documento == null)
                {
                    return null;
                }
                else
                {
                    HtmlNode node = documento.DocumentNode.SelectSingleNode(xPath);

                    if (node != null)
                    {
                        return node.InnerText.Trim();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the digits of the first matching node of the loaded documento, through
        /// somenteNumeros.
        /// </summary>
        public string getXPathNumeric(string rotulo, string xPath)
        {
            try
            {
                if (documento == null)
                {
                    return null;
                }
                else
                {
                    HtmlNode node = documento.DocumentNode.SelectSingleNode(xPath);

                    if (node != null)
                    {
                        return somenteNumeros(node.InnerText.Trim());
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the token count at 10 per match for the first matching node of the loaded
        /// documento.
        /// </summary>
        public string getXPathDrawing(string rotulo, string xPath)
        {
            try
            {
                if (documento == null)
                {
                    return null;
                }
                else
                {
                    HtmlNode node = documento.DocumentNode.SelectSingleNode(xPath);

                    if (node != null)
                    {
                        return convertNivelTonerGrafico(node.InnerText.Trim());
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Performs a GET and returns the body trimmed, or null when the request or the read
        /// throws. A response with an error status counts as a throw, because GetResponse raises
        /// WebException for it.
        /// </summary>
        public string getDataWebService(string url, string dataSend, string encoding)
        {
            try
            {
                // ServicePointManager is static, so these protocol and Expect100Continue settings
                // apply to every later request in the process, not just this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                ServicePointManager.Expect100Continue = false;
                // Create a request for the URL.           
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // The device's own (self-signed) certificate is accepted for this request only;
                // the process-wide validation used by the web service connections is untouched.
                request.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => { return true; };
                // The timeout from the constructor, in milliseconds.
                request.Timeout = timeOut * 1000;
                // If required by the server, set the request method.
                request.Method = "GET";

                // Set the ContentType property of the WebRequest.
                request.ContentType = "application/json; charset=UTF-8";

                // Get the response; using closes the response, its stream and the reader even
                // when the read throws.
                using (WebResponse response = request.GetResponse())
                // Get the stream containing content returned by the server.
                using (Stream dataStream = response.GetResponseStream())
                // Open the stream using a StreamReader for easy access.
                using (StreamReader reader = new StreamReader(dataStream))
                {
                    // Read the content.
                    string responseFromServer = reader.ReadToEnd();

                    // StreamReader without an explicit encoding reads UTF-8 unless the body starts
                    // with a byte-order mark.
                    return responseFromServer.Trim();
                }
            }
            catch (System.IO.IOException e)
            {
                return null;
            }
            catch (System.Net.WebException e)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Turns postData into bytes in the named encoding after removing "\n". An unrecognised
        /// name falls back to Encoding.Default, whose code page depends on the runtime.
        /// </summary>
        public byte[] getEncoding(string encoding, string postData)
        {
            try
            {
                // Names are compared exactly, so "utf8" goes to the final fallback.
                if (encoding.Equals("UTF8"))
                {
                    return Encoding.UTF8.GetBytes(postData.Replace("\n", ""));
                }
                else if (encoding.Equals("ASCII"))
                {
                    return Encoding.ASCII.GetBytes(postData.Replace("\n", ""));
                }
                else if (encoding.Equals("Unicode"))
                {
                    return Encoding.Unicode.GetBytes(postData.Replace("\n", ""));
                }
                else if (encoding.Equals("UTF32"))
                {
                    return Encoding.UTF32.GetBytes(postData.Replace("\n", ""));
                }
                else if (encoding.Equals("Default"))
                {
                    return Encoding.Default.GetBytes(postData.Replace("\n", ""));
                }
                else if (encoding.Equals("UTF7"))
                {
                    return Encoding.UTF7.GetBytes(postData.Replace("\n", ""));
                }
                else
                {
                    return Encoding.Default.GetBytes(postData.Replace("\n", ""));
                }
            } catch(Exception ex)
            {
                // A null encoding name lands here and is also encoded with Encoding.Default.
                return Encoding.Default.GetBytes(postData.Replace("\n", ""));
            }
        }
    }
}

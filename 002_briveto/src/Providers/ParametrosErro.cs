/*
 * Holds one printer alert as nine strings and writes them out as JSON name-value pairs. The
 * constructor stores values as given; trimming and escaping happen only in toString. The output
 * has no enclosing braces, so it is a fragment meant to sit inside a JSON object.
 * ContainerParametros reads prtAlertCode and prtAlertGroup from these records.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;

namespace Providers
{
    public class ParametrosErro
    {
        public string prtAlertIndex { get; set; }
        public string prtAlertSeverityLevel { get; set; }
        public string prtAlertTrainingLevel { get; set; }
        public string prtAlertGroup { get; set; }
        public string prtAlertGroupIndex { get; set; }
        public string prtAlertLocation { get; set; }
        public string prtAlertCode { get; set; }
        public string prtAlertDescription { get; set; }
        public string prtAlertTime { get; set; }

        /// <summary>
        /// No argument is checked or trimmed here, so a stored null only fails later, in toString.
        /// </summary>
        public ParametrosErro(string prtAlertIndex, string prtAlertSeverityLevel, string prtAlertTrainingLevel, string prtAlertGroup, string prtAlertGroupIndex, string prtAlertLocation, string prtAlertCode, string prtAlertDescription, string prtAlertTime)
        {
            this.prtAlertIndex = prtAlertIndex;
            this.prtAlertSeverityLevel = prtAlertSeverityLevel;
            this.prtAlertTrainingLevel = prtAlertTrainingLevel;
            this.prtAlertGroup = prtAlertGroup;
            this.prtAlertGroupIndex = prtAlertGroupIndex;
            this.prtAlertLocation = prtAlertLocation;
            this.prtAlertCode = prtAlertCode;
            this.prtAlertDescription = prtAlertDescription;
            this.prtAlertTime = prtAlertTime;
        }
        /// <summary>
        /// Emits the fields in a fixed order. Example: prtAlertGroup "8" and prtAlertCode " 8 "
        /// come out as "prtAlertGroup":"8" and, further on, "prtAlertCode":"8".
        /// </summary>
        public string toString()
        {
            StringBuilder stb = new StringBuilder();
            // Every property is trimmed, so all nine must be non-null. Values are written as JSON
            // strings (JsonConvert.ToString), so quotes and backslashes are escaped.
            stb.Append("\"prtAlertIndex\":" + JsonConvert.ToString(prtAlertIndex.Trim()));
            // Every pair after the first starts with a comma, so the result has no leading or
            // trailing comma.
            stb.Append(",\"prtAlertSeverityLevel\":" + JsonConvert.ToString(prtAlertSeverityLevel.Trim()));
            stb.Append(",\"prtAlertTrainingLevel\":" + JsonConvert.ToString(prtAlertTrainingLevel.Trim()));
            stb.Append(",\"prtAlertGroup\":" + JsonConvert.ToString(prtAlertGroup.Trim()));
            stb.Append(",\"prtAlertGroupIndex\":" + JsonConvert.ToString(prtAlertGroupIndex.Trim()));
            stb.Append(",\"prtAlertLocation\":" + JsonConvert.ToString(prtAlertLocation.Trim()));
            stb.Append(",\"prtAlertCode\":" + JsonConvert.ToString(prtAlertCode.Trim()));
            stb.Append(",\"prtAlertDescription\":" + JsonConvert.ToString(prtAlertDescription.Trim()));
            stb.Append(",\"prtAlertTime\":" + JsonConvert.ToString(prtAlertTime.Trim()));

            return stb.ToString();
        }
    }
}

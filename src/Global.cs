/*
 * Translates Chinese UI text through a language table that MUDD.loadLanguageXML loads on first
 * use. The text is normalized with getLangBefore and compared with each top-level element's Key
 * attribute. The first match's Text comes back, and unmatched text is returned unchanged. Also
 * builds streaming-asset paths and Unix timestamps in seconds.
 */
using System;
using System.IO;
using System.Xml.Linq;
using mu2v;
using UnityEngine;

namespace HSGameEngine.GameEngine.Logic
{
    public class Global
    {
        /// <summary>
        /// A null table is cached too, so GetLang then returns every input unchanged.
        /// </summary>
        private static Lazy<XElement> langTable = new Lazy<XElement>(MUDD.loadLanguageXML);

        public static string WebPath(string fileName)
        {
            return Path.Combine(Application.streamingAssetsPath, fileName);
        }

        public static string GetLang(string chineseText)
        {
            if (langTable.Value != null)
            {
                string key = MUDD.getLangBefore(chineseText);
                foreach (XElement item in langTable.Value.Elements())
                {
                    if ((string)item.Attribute("Key") == key)
                    {
                        return (string)item.Attribute("Text");
                    }
                }
            }
            return chineseText;
        }

        public static string StringReplaceAll(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }

        public static long GetTimeStamp()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}

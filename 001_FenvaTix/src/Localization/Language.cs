/*
 * Turns free text into a string usable as an XML element name and back again, writing the _xHHHH_
 * escape form for a leading digit and for every non-word character.
 */
using System;

namespace FenvaTix.Localization
{
    public class Language
    {
        public static string TextToNodeName(string text)
        {
            if (text!="")
            {
                // A leading digit is replaced by its hex code point, so "3D" becomes "_x0033_D".
                // The inserted underscores are word characters, so the next step leaves them
                // alone.
                text=System.Text.RegularExpressions.Regex.Replace(text,"^(?<num>[\\d])","_x003${num}_");
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("[\\W]");
                text=rx.Replace(text,new System.Text.RegularExpressions.MatchEvaluator(CharToHexFormat));
            }

            return text;
        }

        /// <summary>
        /// Each [\W] match is a single char, written as four-digit uppercase hex; a space (code 32)
        /// becomes "_x0020_".
        /// </summary>
        private static string CharToHexFormat(System.Text.RegularExpressions.Match match)
        {
            string returnString=match.Value;
            if (match.Value.Length==1)
            {
                int theCharacter=match.Value[0];
                string hex=theCharacter.ToString("X");
                returnString = "_x"+hex.PadLeft(4,'0')+"_";
            }
 
            return returnString;
        }

        public static string NodeNameToText(string nodeName)
        {
            if (nodeName !="")
            {
                // Only uppercase hex is matched, which is the form CharToHexFormat writes, so
                // "a_x0020_b" decodes to "a b".
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("_x(?<hex>[0-9A-F]{4})_");
                nodeName=rx.Replace(nodeName,new System.Text.RegularExpressions.MatchEvaluator(HexFormatToChar));
            }
            return nodeName;
        }

        private static string HexFormatToChar(System.Text.RegularExpressions.Match match)
        {
            string returnString=match.Value;

            try
            {
                int hexNumber=int.Parse(match.Groups["hex"].Value,System.Globalization.NumberStyles.HexNumber);
                returnString=((char)hexNumber).ToString();
            }
            catch(Exception)
            {

            }

            return returnString;
        }
    }
}

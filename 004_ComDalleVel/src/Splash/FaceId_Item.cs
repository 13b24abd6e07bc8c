/*
 * Parses name="value" pairs out of a text answer with regular expressions. It either looks up the
 * quoted value of one given key, or collects every pair found as read-only name/value items.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Com.DalleVel.Splash
{
    public class FaceId_Item
    {
        public readonly string Name;

        public readonly string Value;

        public FaceId_Item(string keyName, string keyValue)
        {
            this.Name = keyName;
            this.Value = keyValue;
        }

        /// <summary>
        /// Returns the first quoted value that follows KeyName and an equals sign, with optional
        /// whitespace around the sign, or null for empty input or no match. An empty quoted value
        /// never matches. For example, a="1" b = "2" with KeyName b gives 2.
        /// </summary>
        public static string GetKeyValue(string Answer,string KeyName)
        {
            if(String.IsNullOrEmpty(Answer))return null;
            string pattern = "\\b" + KeyName + "\\s*=\\s*\"([^\"]+)\"";
            Match m = Regex.Match(Answer, pattern);
            if (m.Success)
            {
                return m.Groups[1].Value;
            }
            return null;
        }

        /// <summary>
        /// Collects every name="value" pair in order of appearance and keeps duplicates. It returns
        /// null rather than an empty array when the input is empty or nothing matches.
        /// </summary>
        public static FaceId_Item[] GetAllItems(string Answer)
        {
            if (String.IsNullOrEmpty(Answer)) return null;
            var items = new List<FaceId_Item>();
            string pattern = "\\b([a-z|A-Z|_]+)\\s*=\\s*\"([^\"]+)\"";
            MatchCollection matches = Regex.Matches(Answer, pattern);
            if (matches != null)
            {
                foreach (Match m in matches)
                {
                    items.Add(new FaceId_Item(m.Groups[1].Value, m.Groups[2].Value));
                }
                if (items.Count > 0) return items.ToArray();
            }
            return null;
        }
    }
}

using System.Collections.Generic;
using System.Net;

namespace A
{
    /// <summary>
    /// Turns the suggestions of the review of past years into list entries (N, which hands each
    /// text to the V handler for its list position) and into the HTML details of one suggestion (B).
    /// </summary>
    public static class TU
    {
        public delegate void KU(string text, out int index);

        /// <summary>Adds one suggestion's text to the list and gives back its position.</summary>
        public static event KU V;

        /// <summary>The suggestions (an OU list) keyed by their list position.</summary>
        public static SortedDictionary<int, OU> N(object data)
        {
            SortedDictionary<int, OU> suggestions = new SortedDictionary<int, OU>();
            IEnumerable<OU> list = data as IEnumerable<OU>;
            if (list == null)
            {
                return suggestions;
            }
            int position = 0;
            foreach (OU suggestion in list)
            {
                int index = position++;
                if (V != null)
                {
                    V(suggestion.K, out index);
                }
                suggestions[index] = suggestion;
            }
            return suggestions;
        }

        /// <summary>The details of a suggestion as HTML: its text and the past year's value.</summary>
        public static string B(OU suggestion)
        {
            return "<html><body><p>" + WebUtility.HtmlEncode(suggestion.K) + "</p><p>" + suggestion.Y + ": "
                + WebUtility.HtmlEncode(suggestion.D) + "</p></body></html>";
        }
    }
}

using System.Collections.Generic;

namespace DaldaLin
{
    internal static class DictionaryExtensions
    {
        /// <summary>
        /// Adds the value under the smallest key from 1 upwards that is not in use and returns that
        /// key, so 0 (Constants.UNSET_DEVICE_ID) is never handed out and freed keys are reused.
        /// </summary>
        internal static int AddNext(this Dictionary<int, string> dictionary, string value)
        {
            int key = 1;
            while (dictionary.ContainsKey(key))
            {
                key++;
            }
            dictionary.Add(key, value);
            return key;
        }
    }
}

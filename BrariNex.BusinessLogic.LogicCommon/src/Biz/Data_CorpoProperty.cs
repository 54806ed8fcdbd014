/*
 * Holds a static, lazily filled table mapping company-ownership codes to labels, including an
 * empty-key entry for a blank choice, and resolves a code to its label.
 */
using System.Collections.Generic;
using System.Linq;
using LogTrigger = BraleVo.LogManager.LogTrigger;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_CorpoProperty
    {
        /// <summary>
        /// Starts empty; the first GetCorpoPropertyList call fills it and later calls reuse it.
        /// </summary>
        private static Dictionary<string, string> _corpoProperty = new Dictionary<string, string>();

        public static Dictionary<string, string> GetCorpoPropertyList(bool isHasEmpty = true)
        {
            // Fills only when empty, so the five entries, blank key included, are written once.
            if (_corpoProperty.Count == 0)
            {
                _corpoProperty[""] = "";
                _corpoProperty["0"] = "国企";
                _corpoProperty["1"] = "民营";
                _corpoProperty["2"] = "合资";
                _corpoProperty["3"] = "其它";
            }

            if (!isHasEmpty)
            {
                // Without the blank entry, the method returns a new filtered copy; with it, the
                // shared dictionary itself is returned.
                return _corpoProperty.Where(p => !string.IsNullOrWhiteSpace(p.Key)).ToDictionary(p => p.Key, p => p.Value);
            }
            return _corpoProperty;
        }

        public static string GetTextByValue(string key)
        {
            // Makes sure the dictionary is filled before reading it.
            GetCorpoPropertyList();
            if (_corpoProperty != null && _corpoProperty.ContainsKey(key))
            {
                return _corpoProperty[key];
            }
            // Unknown codes give an empty string, as does the blank key, whose stored label is
            // also empty.
            return "";
        }
    }
}

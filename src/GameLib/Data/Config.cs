/*
 * Parses line-based key and value text into the data dictionary. parseText splits on newlines,
 * skips empty lines and lines starting with #, and passes every other line to splitString, which
 * subclasses can override; parseUrl first fetches the text with a WWW request, spinning on the
 * calling thread until it is done.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameLib.Data
{
    public class Config
    {

        public Dictionary<string, string> data;
        public string separator = "=";
        private char[] separatorArray;

        public Config ()
        {
            data = new Dictionary<string, string>();
        }
        ~Config ()
        {
            data = null;
            separator = null;
        }

        public void parseText (string text)
        {
            data.Clear();
            // splitString relies on this array, so it is rebuilt on every parse and picks up a
            // changed separator.
            separatorArray = separator.ToCharArray();

            string[] contents = text.Split('\n');
            string s = string.Empty;
            for (int i=0; i<contents.Length; i++)
            {
                s = contents[i];
                Debug.Log(s);
                if (string.IsNullOrEmpty(s)) {
                    continue;
                }
                if (s.StartsWith("#")) {
                    continue;
                }

                splitString(s);
            }
        }

        public void parseUrl(string path)
        {
            WWW www = new WWW(path);
            while (!www.isDone) {

            }

            parseText(www.text);
            www.Dispose();
        }

        protected virtual void splitString (string str)
        {
            // Each character of separator splits, and only lines with exactly two parts are kept
            // after trimming: a line speed = 5 with a trailing carriage return gives key speed and
            // value 5, a=b=c is skipped, and a repeated key keeps its last value.
            string[] array = str.Split(separatorArray);
            if (array.Length != 2) {
                return;
            }

            string key = array[0].Trim();
            string value = array[1].Trim();

            if (data.ContainsKey(key)) {
                data[key] = value;
            }
            else {
                data.Add(key, value);
            }
        }
    }
}

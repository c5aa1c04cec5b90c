// Stand-in for the GIF replay recorder plugin: it records nothing; each call is printed and kept.
using System;
using System.Collections.Generic;

namespace AppAdvisory.VSGIF
{
    public static class Record
    {
        /// <summary>Every call, in order.</summary>
        public static readonly List<string> asked = new List<string>();

        static void Ask(string call)
        {
            asked.Add(call);
            Console.WriteLine("GIF recorder: " + call);
        }

        public static void DORec() { Ask("DORec"); }
        public static void DOSave() { Ask("DOSave"); }
        public static void ShowGIFButton() { Ask("ShowGIFButton"); }
    }
}

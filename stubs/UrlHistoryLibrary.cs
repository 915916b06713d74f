// Stand-in for UrlHistoryLibrary, Internet Explorer's history store: the visited URLs are read
// from a plain file in the user's profile, UrlHistory.txt, one URL a line.
namespace UrlHistoryLibrary;

using System;
using System.IO;

public class UrlHistoryWrapperClass
{
    public static readonly string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "UrlHistory.txt");

    public STATURLEnumerator GetEnumerator()
    {
        return new STATURLEnumerator(File.Exists(FilePath) ? File.ReadAllLines(FilePath) : new string[0]);
    }

    public class STATURLEnumerator
    {
        private readonly string[] urls;
        private int index = -1;

        public STATURLEnumerator(string[] urls)
        {
            this.urls = urls;
        }

        public string Current => urls[index];

        public bool MoveNext()
        {
            return ++index < urls.Length;
        }
    }
}

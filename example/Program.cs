using System;
using Language;

namespace Example
{
    /// <summary>
    /// Prints the shared manager's language, then "KEY: text" for each key given.
    /// Usage: [--language CODE] KEY...
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            LanguageManager manager = LanguageManager.Instance;
            int first = 0;
            if (args.Length >= 2 && args[0] == "--language")
            {
                manager.CurrentLanguage = args[1];
                first = 2;
            }

            Console.WriteLine("Language: " + manager.CurrentLanguage);
            for (int i = first; i < args.Length; i++)
            {
                Console.WriteLine(args[i] + ": " + manager[args[i]]);
            }
        }
    }
}

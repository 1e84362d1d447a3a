/*
 * Prints the first segment of each standard-input line, splitting on the command-line arguments.
 */
namespace App.Example
{
    using System;
    using App.Text;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            StringTransformer transformer = new StringTransformer(args);
            string line;
            // Null from ReadLine marks end of input.
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine(transformer.ExtractFirstSegment(line));
            }
        }
    }
}

using System;
using System.Globalization;
using Zenmenix.Codeanalysis.Properties;

// Prints the text of each of the 31 keys, one a line, in the culture named by the first argument if one is given.
if (args.Length > 0)
    Resources.Culture = new CultureInfo(args[0]);
for (var i = 1; i <= 31; i++)
    Console.WriteLine(Resources.ResourceManager.GetString($"BL({i:0000})", Resources.Culture));

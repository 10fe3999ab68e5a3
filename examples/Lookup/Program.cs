/*
 * Prints the product name in the culture named by the first argument, then each further argument's
 * resource text.
 */
using System;
using System.Globalization;
using System.Linq;
using Localization.Languages;

Resources.Culture = args.Length > 0 ? CultureInfo.GetCultureInfo(args[0]) : null;
Console.WriteLine(Resources.PRODUCT_NAME);
foreach (var name in args.Skip(1)) {
    Console.WriteLine($"{name}: {Resources.ResourceManager.GetString(name, Resources.Culture)}");
}

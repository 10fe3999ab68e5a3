using System;
using System.Globalization;
using System.Linq;
using Localization.Languages;

Resources.Culture = CultureInfo.GetCultureInfo(args[0]);
Console.WriteLine(Resources.PRODUCT_NAME);
foreach (var name in args.Skip(1)) {
    Console.WriteLine($"{name}: {Resources.ResourceManager.GetString(name, Resources.Culture)}");
}

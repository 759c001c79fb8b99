using System;
using System.Configuration;
using System.Linq;
using SCM.Properties;

// Prints every setting; with "Name Value" it first sets and saves that one.
var settings = Settings.Default;
if (args.Length == 2)
{
    settings[args[0]] = Convert.ChangeType(args[1], settings.Properties[args[0]].PropertyType);
    settings.Save();
}
foreach (var property in settings.Properties.Cast<SettingsProperty>().OrderBy(p => p.Name))
    Console.WriteLine($"{property.Name}={settings[property.Name]}");

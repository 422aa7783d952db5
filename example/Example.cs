/*
 * Prints, for each command-line argument, the public static string property of Text with that
 * name, or a not-found message.
 */
#:project ../src/ImageSort.Localization.csproj

using System.Reflection;
using ImageSort.Localization;

foreach (var name in args) {
    var property = typeof(Text).GetProperty(name, BindingFlags.Public | BindingFlags.Static);
    Console.WriteLine(property?.PropertyType == typeof(string) ? property.GetValue(null) : $"No text named '{name}'.");
}

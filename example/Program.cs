/*
 * Console demo that lists every saved setting name by filling a throwaway ComboBox, then, if a
 * name is given as the first argument, prints that setting's values one per line.
 */
using System;
using System.Windows.Forms;
using iCard.Models;

namespace iCard.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var comboBox = new ComboBox();
            ComboBoxClass.LoadSettingsName(comboBox);
            foreach (var name in comboBox.Items)
            {
                Console.WriteLine(name);
            }

            if (args.Length > 0)
            {
                var values = ComboBoxClass.LoadSettingValues(args[0]);
                // An empty first value is how an unknown name is reported.
                Console.WriteLine(values[0] == ""
                    ? $"No setting is named '{args[0]}'."
                    : string.Join(Environment.NewLine, values));
            }
        }
    }
}

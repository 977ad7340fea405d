/*
 * Holds print settings as two dictionaries keyed by OptionsKey names: on/off behaviour flags and
 * PDF colours. Flags come from a string of 0/1 characters, one per key in enum order. Colours come
 * from "r, g, b" triples whose keys continue after the flags. The default constructor uses
 * built-in strings of 14 flags and 7 colours.
 */
using System;
using System.Collections.Generic;
using PDFjet.NET;
using System.Reflection;
using System.Drawing;
using System.Linq;

namespace Belnelia.ABE.Datasheets.Compiler
{
    public class PrintOptions
    {
        public Dictionary<string, bool> behavior;
        public Dictionary<string, int> color;
        private string defaultBehavior = "11111110100000";
        private string DefaultColor = "0, 0, 255;0, 0, 255;255, 0, 0;168, 168, 168;192, 192, 192;255, 0, 0;192, 192, 192";

        public PrintOptions()
        {
            behavior = new Dictionary<string, bool>();
            for (int i = 0; i < defaultBehavior.Length; i++)
            {
                // Position i maps to the OptionsKey with value i, so the default flags fill keys 0
                // to 13, and only a '1' means true.
                behavior.Add(((OptionsKey)i).ToString(), defaultBehavior.Substring(i, 1).Equals("1"));
            }

            color = new Dictionary<string, int>();
            var colors = DefaultColor.Split(';');
            for (int colorIndex = 0; colorIndex < colors.Length; colorIndex++)
            {
                // Colour keys continue after the flags, so the first default colour goes to key
                // 14.
                color.Add(((OptionsKey)(colorIndex + defaultBehavior.Length)).ToString(), Parse(colors[colorIndex]));
            }
        }

        public PrintOptions(string options)
        {
            // The expected form is "flags;r,g,b;r,g,b...". For example, "101;0,0,255" sets keys 0
            // and 2 to true, key 1 to false, and key 3 to the parsed colour.
            var settings = options.Split(';');

            behavior = new Dictionary<string, bool>();
            for (int i = 0; i < settings[0].Length; i++)
            {
                behavior.Add(((OptionsKey)i).ToString(), settings[0].Substring(i, 1).Equals("1"));
            }

            color = new Dictionary<string, int>();
            for (int colorIndex = 1; colorIndex < settings.Length; colorIndex++)
            {
                color.Add(((OptionsKey)(colorIndex + settings[0].Length - 1)).ToString(), Parse(settings[colorIndex]));
            }
        }

        /// <summary>
        /// Turns "r, g, b" into a 0xRRGGBB integer through its HTML hex form; for example, "168,
        /// 168, 168" gives #A8A8A8 and 11053224. Fewer than three parts, or non-numeric parts,
        /// throw.
        /// </summary>
        private int Parse(string rgb)
        {
            int r = 0;
            int g = 0;
            int b = 0;
            var value = rgb.Split(',');
            r = int.Parse(value[0].Trim());
            g = int.Parse(value[1].Trim());
            b = int.Parse(value[2].Trim());

            string hex = ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(r, g, b));
            int dec = Convert.ToInt32(hex.Substring(1), 16);

            PDFjet.NET.Color col = new PDFjet.NET.Color();
            FieldInfo[] @fields =  col.GetType().GetFields();

            // The computed value is kept only if some public field of the PDFjet colour class
            // holds the same value; any other colour becomes red.
            FieldInfo cField = @fields.FirstOrDefault(f => int.Parse(f.GetValue(col).ToString()) == dec);

            if(cField != null)
            {
                return int.Parse(cField.GetValue(col).ToString());
            }
            else
            {
                return 0xff0000;    //red color
            }
            
        }
    }
}

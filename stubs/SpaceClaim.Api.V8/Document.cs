// Stand-in for the CAD system's .NET API (documents and windows): opens a design file in the
// plain-text format the README describes and shows its top part in the active window.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using SpaceClaim.Api.V8.Modeler;

namespace SpaceClaim.Api.V8
{
    public delegate void Task();

    public class ImportOptions
    {
        public static ImportOptions Create()
        {
            return new ImportOptions();
        }
    }

    public class Document
    {
        private readonly List<Part> m_parts;

        private Document(List<Part> parts)
        {
            m_parts = parts;
        }

        /// <summary>
        /// The driving parameters of every part of the design.
        /// </summary>
        public IList<Parameter> Parameters
        {
            get { return m_parts.SelectMany(part => part.Parameters).ToList(); }
        }

        /// <summary>
        /// Reads the whole file before the active window changes, so a failed open leaves it as it was.
        /// </summary>
        public static Document Open(string path, ImportOptions options)
        {
            // The options argument is never read here, so every open behaves alike. In the
            // SpaceClaim API, import options govern how a file is imported.
            List<Part> parts = new List<Part>();
            List<string[]> components = new List<string[]>();
            List<Part> owners = new List<Part>();
            double lengthConversion = 1.0;
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string[] words = lines[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (words.Length == 0 || words[0].StartsWith("#"))
                    {
                        continue;
                    }
                    switch (words[0])
                    {
                        case "length-conversion":
                            lengthConversion = Number(words[1]);
                            break;
                        case "part":
                            parts.Add(new Part(words[1]));
                            break;
                        case "parameter":
                            parts.Last().Parameters.Add(new Parameter(words[1], (DimensionType)Enum.Parse(typeof(DimensionType), words[2]), Number(words[3])));
                            break;
                        case "component":
                            owners.Add(parts.Last());
                            components.Add(words);
                            break;
                        default:
                            throw new FormatException("unknown keyword " + words[0]);
                    }
                }
                catch (Exception e)
                {
                    throw new FormatException(path + ":" + (i + 1) + ": " + e.Message, e);
                }
            }
            for (int i = 0; i < components.Count; i++)
            {
                string[] words = components[i];
                Part content = parts.FirstOrDefault(part => part.Name == words[1]);
                if (content == null || words.Length != 14)
                {
                    throw new FormatException(path + ": component " + words[1] + ": no such part, or not 9 rotation and 3 translation numbers");
                }
                double[] numbers = words.Skip(2).Select(Number).ToArray();
                owners[i].Components.Add(new Component(content, new Matrix(numbers.Take(9).ToArray(), numbers.Skip(9).ToArray())));
            }
            Document document = new Document(parts);
            Window.ActiveWindow = new Window(document, parts.First(), lengthConversion);
            return document;
        }

        private static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }
    }

    public class Window
    {
        internal Window(Document document, object scene, double lengthConversion)
        {
            Document = document;
            Scene = scene;
            LengthConversion = lengthConversion;
        }

        public static Window ActiveWindow { get; internal set; }
        public Document Document { get; private set; }
        public object Scene { get; private set; }
        public double LengthConversion { get; private set; }
    }
}

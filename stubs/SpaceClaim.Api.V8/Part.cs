// Stand-in for the CAD system's .NET API (parts): the part tree read from a design file, and the
// export of one part to a plain-text file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using SpaceClaim.Api.V8.Modeler;

namespace SpaceClaim.Api.V8
{
    public enum DimensionType
    {
        Linear,
        Angular
    }

    /// <summary>
    /// A driving parameter; a linear value is in metres, an angular one in radians.
    /// </summary>
    public class Parameter
    {
        internal Parameter(string name, DimensionType dimensionType, double value)
        {
            Name = name;
            DimensionType = dimensionType;
            Value = value;
        }

        public string Name { get; private set; }
        public DimensionType DimensionType { get; private set; }
        public double Value { get; set; }
    }

    public interface IPart
    {
        string Name { get; }
        IList<IComponent> Components { get; }
        string UpdateState { get; }
        void Export(string path, string units, SortedDictionary<string, string> options);
    }

    public interface IComponent
    {
        IPart Content { get; }
        Matrix Placement { get; }
    }

    public class Part : IPart
    {
        private static readonly Dictionary<string, double> s_unitScales = new Dictionary<string, double>
        {
            { "meter", 1.0 }, { "cm", 0.01 }, { "mm", 0.001 }, { "ft", 0.3048 }, { "in", 0.0254 }
        };

        internal readonly List<Parameter> Parameters = new List<Parameter>();

        internal Part(string name)
        {
            Name = name;
            Components = new List<IComponent>();
        }

        public string Name { get; private set; }
        public IList<IComponent> Components { get; private set; }

        /// <summary>
        /// Taken from the part's name and parameter values, so it changes whenever a value does.
        /// </summary>
        public string UpdateState
        {
            get
            {
                StringBuilder text = new StringBuilder(Name);
                foreach (Parameter parameter in Parameters)
                {
                    text.Append('\n').Append(parameter.Name).Append('=').Append(parameter.Value.ToString("R", CultureInfo.InvariantCulture));
                }
                using (SHA1 sha = SHA1.Create())
                {
                    return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()))).Replace("-", "");
                }
            }
        }

        /// <summary>
        /// Writes the part's name, the unit, its parameter values (lengths in that unit) and the options.
        /// </summary>
        public void Export(string path, string units, SortedDictionary<string, string> options)
        {
            double scale;
            if (!s_unitScales.TryGetValue(units, out scale))
            {
                throw new ArgumentException("unknown unit: " + units, "units");
            }
            List<string> lines = new List<string> { "part " + Name, "units " + units };
            foreach (Parameter parameter in Parameters)
            {
                double value = parameter.DimensionType == DimensionType.Linear ? parameter.Value / scale : parameter.Value;
                lines.Add("parameter " + parameter.Name + " " + value.ToString("G15", CultureInfo.InvariantCulture));
            }
            foreach (KeyValuePair<string, string> option in options)
            {
                lines.Add("option " + option.Key + " " + option.Value);
            }
            File.WriteAllLines(path, lines);
        }
    }

    public class Component : IComponent
    {
        internal Component(IPart content, Matrix placement)
        {
            Content = content;
            Placement = placement;
        }

        public IPart Content { get; private set; }
        public Matrix Placement { get; private set; }
    }
}

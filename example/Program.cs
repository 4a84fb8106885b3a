/*
 * Runs the helper once from the command line. It opens the design named by the first argument and
 * applies any NAME=VALUE[:type] assignments. It then exports every part in millimetres into the
 * output folder, prints the exported files and their update states, and writes metadata.txt there.
 * Exit code 2 means too few arguments, 1 means any exception and 0 means success.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using SpaceClaim.Api.V8;

/// <summary>
/// Plays the simulation host's part: opens a design, sets its parameters, exports it in
/// millimetres, writes its metadata and shuts the helper down.
/// </summary>
internal static class Program
{
    private static int Main(string[] args)
    {
        // This check returns before the try block, so the finally block and its Shutdown are not
        // reached on a usage error.
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: SCIntegOBTADOR.Example.exe DESIGN OUTDIR [NAME=VALUE[:Linear|:Angular] ...]");
            return 2;
        }
        try
        {
            CSpaceClaimHelper helper = CSpaceClaimHelper.Instance();
            // GetFullPath resolves a relative design path against the current directory before the
            // helper sees it.
            helper.OpenDocument(Path.GetFullPath(args[0]));
            LinkedList<CSCParam> parameters = new LinkedList<CSCParam>();
            // Assignments start at the third argument. "Width=0.5:Linear" gives Width, 0.5,
            // Linear, and "Angle=0.2" falls back to Linear. An argument without '=' makes
            // nameValue[1] throw, which the catch turns into exit code 1.
            for (int i = 2; i < args.Length; i++)
            {
                string[] nameValue = args[i].Split('=');
                string[] valueType = nameValue[1].Split(':');
                // Enum.Parse without ignoreCase is case-sensitive, so ":linear" throws instead of
                // matching Linear.
                DimensionType type = valueType.Length > 1 ? (DimensionType)Enum.Parse(typeof(DimensionType), valueType[1]) : DimensionType.Linear;
                // The invariant culture makes '.' the decimal separator whatever the machine's
                // locale.
                parameters.AddLast(new CSCParam(nameValue[0], double.Parse(valueType[0], CultureInfo.InvariantCulture), type));
            }
            if (parameters.Count > 0)
            {
                helper.SetParams(parameters);
            }

            // CreateDirectory also accepts an existing folder and creates missing parents.
            // FullName hands the export an absolute path.
            string outDir = Directory.CreateDirectory(args[1]).FullName;
            LinkedList<KeyValuePair<string, string>> exportedFiles = new LinkedList<KeyValuePair<string, string>>();
            SortedDictionary<string, string> updateStates = new SortedDictionary<string, string>();
            // The state map starts empty, so no part has a recorded state to match and each part
            // is exported.
            if (!helper.ExportDocument(outDir, "mm", new SortedDictionary<string, string>(), ref exportedFiles, ref updateStates))
            {
                // A false return leaves through the catch below with exit code 1.
                throw new InvalidOperationException("the active design is not a part");
            }
            foreach (KeyValuePair<string, string> file in exportedFiles)
            {
                Console.WriteLine("exported " + file.Key + " -> " + file.Value);
            }
            foreach (KeyValuePair<string, string> state in updateStates)
            {
                Console.WriteLine("update state " + state.Key + " " + state.Value);
            }

            CWriteMetadata metadata = new CWriteMetadata(Path.Combine(outDir, "metadata.txt"), helper);
            metadata.Execute();
            // GetRetVal stays false until Execute has succeeded, as the metadata test checks.
            Console.WriteLine("metadata written: " + metadata.GetRetVal());
            Console.WriteLine("length conversion: " + helper.GetLengthConversion().ToString(CultureInfo.InvariantCulture));
            return 0;
        }
        catch (Exception e)
        {
            // Only the message is printed; the stack trace is dropped.
            Console.Error.WriteLine("failed: " + e.Message);
            return 1;
        }
        finally
        {
            // This runs after success and after any caught failure, once the return value is
            // already chosen.
            CSpaceClaimHelper.Shutdown();
        }
    }
}

/*
 * These tests check opening, exporting, parameter setting and metadata writing through the shared
 * helper, each on a design file in a fresh temporary folder. Open writes the text, fetches the
 * helper and opens the file. Export asserts success and passes the caller's state map by ref, so
 * the states one call leaves become the next call's baseline. MarkAsKept overwrites exported files
 * with "kept", so a file still holding that text after a later export was skipped rather than
 * rewritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SpaceClaim.Api.V8;
using Xunit;

public class DocumentTests
{
    /// <summary>
    /// Parts are numbered in tree order: Frame 0, Arm 1, Leg 2. Frame places Arm at the origin and
    /// Leg 0.5 along z. Arm's Length is linear, while Leg's Angle is angular, so unit scaling never
    /// touches it.
    /// </summary>
    private const string Frame =
        "length-conversion 1000\n" +
        "part Frame\nparameter Width Linear 0.4\n" +
        "component Arm 1 0 0 0 1 0 0 0 1 0 0 0\ncomponent Leg 1 0 0 0 1 0 0 0 1 0 0 0.5\n" +
        "part Arm\nparameter Length Linear 0.25\n" +
        "part Leg\nparameter Angle Angular 0.5\n";

    private static LinkedList<KeyValuePair<string, string>> Export(CSpaceClaimHelper helper, string folder, string units, ref SortedDictionary<string, string> states)
    {
        LinkedList<KeyValuePair<string, string>> files = new LinkedList<KeyValuePair<string, string>>();
        Assert.True(helper.ExportDocument(folder, units, new SortedDictionary<string, string>(), ref files, ref states));
        return files;
    }

    private static CSpaceClaimHelper Open(string text, out string folder)
    {
        string design = Design.Write(text);
        folder = Path.GetDirectoryName(design);
        CSpaceClaimHelper helper = CSpaceClaimHelper.Instance();
        Assert.True(helper.OpenDocument(design));
        return helper;
    }

    private static void MarkAsKept(LinkedList<KeyValuePair<string, string>> files)
    {
        foreach (KeyValuePair<string, string> file in files)
        {
            File.WriteAllText(file.Value, "kept");
        }
    }

    [Fact]
    public void OpenMakesTheDesignActiveAndFailsOnAMissingFile()
    {
        string folder;
        CSpaceClaimHelper helper = Open("part Solo\n", out folder);
        SortedDictionary<string, string> states = new SortedDictionary<string, string>();

        // A lone part with no parameters is listed under its own name, which shows the opened file
        // is the one exported.
        Assert.Equal(new[] { "Solo" }, Export(helper, folder, "mm", ref states).Select(file => file.Key));
        // The missing file makes File.ReadAllLines throw inside Open, so OpenDocument throws
        // rather than returning false.
        Assert.Throws<FileNotFoundException>(() => helper.OpenDocument(Path.Combine(folder, "missing.txt")));
    }

    [Fact]
    public void LengthConversionIsTheOpenedDesignsFactor()
    {
        string folder;
        CSpaceClaimHelper helper = Open(Frame, out folder);

        // The factor is the file's length-conversion value as read; a file without that keyword
        // gives 1.0.
        Assert.Equal(1000.0, helper.GetLengthConversion());
    }

    [Fact]
    public void ExportWritesEachPartOfTheTreeToItsOwnFile()
    {
        string folder;
        CSpaceClaimHelper helper = Open(Frame, out folder);
        SortedDictionary<string, string> states = new SortedDictionary<string, string>();

        LinkedList<KeyValuePair<string, string>> files = Export(helper, folder, "mm", ref states);

        // The root comes first and its components follow in file order. Each file name takes the
        // running index, not the part name.
        Assert.Equal(new[] { "Frame", "Arm", "Leg" }, files.Select(file => file.Key));
        Assert.Equal(new[] { "part0.txt", "part1.txt", "part2.txt" }.Select(name => Path.Combine(folder, name)), files.Select(file => file.Value));
        // 0.25 divided by the mm scale of 0.001 gives 250, which G15 prints without a decimal
        // point.
        Assert.Equal(new[] { "part Arm", "units mm", "parameter Length 250" }, File.ReadAllLines(Path.Combine(folder, "part1.txt")));
        // The SortedDictionary orders the keys by name, not export order. The three hashes differ
        // because the part names differ.
        Assert.Equal(new[] { "Arm", "Frame", "Leg" }, states.Keys);
        Assert.Equal(3, states.Values.Distinct().Count());
    }

    [Fact]
    public void ExportWritesAgainOnlyAPartWhoseFileIsGone()
    {
        string folder;
        CSpaceClaimHelper helper = Open(Frame, out folder);
        SortedDictionary<string, string> states = new SortedDictionary<string, string>();
        MarkAsKept(Export(helper, folder, "mm", ref states));
        // Frame and Arm keep their state and their files, so they are skipped but still listed.
        // Leg's state is unchanged, but its missing file forces a rewrite.
        File.Delete(Path.Combine(folder, "part2.txt"));

        LinkedList<KeyValuePair<string, string>> files = Export(helper, folder, "mm", ref states);

        Assert.Equal(3, files.Count);
        Assert.Equal("kept", File.ReadAllText(Path.Combine(folder, "part0.txt")));
        Assert.Equal("kept", File.ReadAllText(Path.Combine(folder, "part1.txt")));
        Assert.Equal("part Leg", File.ReadAllLines(Path.Combine(folder, "part2.txt"))[0]);
    }

    [Fact]
    public void AFailedPartIsNeitherListedNorRecorded()
    {
        string folder;
        CSpaceClaimHelper helper = Open(Frame, out folder);
        SortedDictionary<string, string> states = new SortedDictionary<string, string>();

        // Writing into a folder that does not exist throws for every part. ExportLeafPart catches
        // each throw, so nothing is listed or recorded, yet Export's assertion still sees
        // ExportDocument return true.
        Assert.Empty(Export(helper, Path.Combine(folder, "missing"), "mm", ref states));
        Assert.Empty(states);
    }

    [Fact]
    public void SetParamsChangesOnlyTheMatchingParametersPart()
    {
        string folder;
        CSpaceClaimHelper helper = Open(Frame, out folder);
        SortedDictionary<string, string> states = new SortedDictionary<string, string>();
        MarkAsKept(Export(helper, folder, "cm", ref states));
        LinkedList<CSCParam> parameters = new LinkedList<CSCParam>();
        parameters.AddLast(new CSCParam("Length", 0.3, DimensionType.Linear));
        parameters.AddLast(new CSCParam("Unknown", 1.0, DimensionType.Linear));
        // Only Length matches, on Arm. Unknown names nothing, and Angle is given as Linear, so
        // Leg's angular Angle is left alone.
        parameters.AddLast(new CSCParam("Angle", 0.1, DimensionType.Linear));

        Assert.True(helper.SetParams(parameters));
        // Only Arm's state changed, so only part1.txt is rewritten: 0.3 divided by the cm scale of
        // 0.01 gives 30.
        Export(helper, folder, "cm", ref states);

        Assert.Equal("kept", File.ReadAllText(Path.Combine(folder, "part0.txt")));
        Assert.Equal("parameter Length 30", File.ReadAllLines(Path.Combine(folder, "part1.txt"))[2]);
        Assert.Equal("kept", File.ReadAllText(Path.Combine(folder, "part2.txt")));
    }

    [Fact]
    public void MetadataGivesEachPartsComposedPlacement()
    {
        string folder;
        // Frame places Arm turned 90 degrees about z, rows (0 -1 0)(1 0 0)(0 0 1), and moved by
        // (1,0,0). Arm places Pin unrotated at (0,2,0). Composing gives the same rotation and
        // (1,0,0) plus R·(0,2,0) = (1,0,0) + (-2,0,0) = (-1,0,0). The root gets the identity.
        CSpaceClaimHelper helper = Open(
            "part Frame\ncomponent Arm 0 -1 0 1 0 0 0 0 1 1 0 0\n" +
            "part Arm\ncomponent Pin 1 0 0 0 1 0 0 0 1 0 2 0\npart Pin\n", out folder);
        string metadata = Path.Combine(folder, "metadata.txt");
        CWriteMetadata command = new CWriteMetadata(metadata, helper);
        Assert.False(command.GetRetVal());

        command.Execute();

        Assert.True(command.GetRetVal());
        Assert.Equal(new[]
        {
            "0 Frame 1 0 0 0 1 0 0 0 1 0 0 0",
            "1 Arm 0 -1 0 1 0 0 0 0 1 1 0 0",
            "2 Pin 0 -1 0 1 0 0 0 0 1 -1 0 0"
        }, File.ReadAllLines(metadata));
    }
}

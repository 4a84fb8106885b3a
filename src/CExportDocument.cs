using System.Collections.Generic;
using System.IO;
using SpaceClaim.Api.V8;

partial class CExportDocument
{
    /// <summary>
    /// Exports the part tree from index 0; m_updateHash is then filled in place with the new
    /// states, since the caller's copy comes back through it.
    /// </summary>
    protected override void Action()
    {
        int index = 0;
        SortedDictionary<string, string> updateStatesNew = new SortedDictionary<string, string>();
        m_status = ExportPart(m_part, ref index, ref updateStatesNew);
        m_updateHash.Clear();
        foreach (KeyValuePair<string, string> state in updateStatesNew)
        {
            m_updateHash.Add(state.Key, state.Value);
        }
    }

    /// <summary>
    /// Exports this part alone to its own file; a part whose state is unchanged since the last
    /// export and whose file is still there is listed without being written again.
    /// </summary>
    private bool ExportLeafPart(IPart ipart, int index, ref SortedDictionary<string, string> updateStatesNew)
    {
        bool retValue = true;
        string fileName = Path.Combine(m_path, "part" + index.ToString() + ".txt");
        string updateState = ipart.UpdateState;
        string oldState = null;
        if (!(m_updateHash.TryGetValue(ipart.Name, out oldState) && (oldState == updateState) && File.Exists(fileName)))
        {
            try
            {
                ipart.Export(fileName, m_units, m_options);
            }
            catch (System.Exception)
            {
                retValue = false;
            }
        }
        if (retValue)
        {
            updateStatesNew[ipart.Name] = updateState;
            m_exportedFiles.AddLast(new KeyValuePair<string, string>(ipart.Name, fileName));
        }
        return retValue;
    }
}

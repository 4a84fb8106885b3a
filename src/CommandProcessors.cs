/*
 * Wraps SpaceClaim operations as tasks that run under a named command. Each subclass supplies
 * Action, and the base Execute passes it to Command.ExecuteTask and then returns the subclass's
 * Status. COpenDocument opens a file with default import options. CExportDocument collects the
 * part, path, units, options and two shared collections, then walks the part tree, numbering each
 * part as it visits it. CSetParams holds a window and a parameter list for a parameter update.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V8;
using SpaceClaim.Api.V8.Modeler;
using SpaceClaim.Api.V8.Extensibility;
using System.IO;

using System.Windows.Forms;
using System.Runtime.CompilerServices;

internal abstract class CExecuteTask
{
    private string m_commandText;
    public CExecuteTask(string commandText) 
    {
        m_commandText = commandText;
    }
    /// <summary>
    /// Status is read only after ExecuteTask returns, so a subclass can record its result inside
    /// Action and report it here.
    /// </summary>
    public bool Execute()
    {
        Command.ExecuteTask(m_commandText, new SpaceClaim.Api.V8.Task(Action));
        return Status();
    }

    protected abstract void Action();

    /// <summary>
    /// The default is true, so a task that does not override this always reports success.
    /// </summary>
    protected virtual bool Status()
    { 
        return true;
    }

}

class COpenDocument : CExecuteTask
{
    private string  m_path;
    public COpenDocument(string path) :
        base("Open Document")
    {
        m_path = path;
    }

    protected override void Action()
    {
        Document.Open(m_path, ImportOptions.Create());
    }
}

partial class CExportDocument : CExecuteTask
{
    private Part                                    m_part;
    private string                                  m_path;
    private string                                  m_units;
    SortedDictionary<string, string>                m_options;
    private LinkedList<KeyValuePair<string, string>> m_exportedFiles;
    /// <summary>
    /// Starts false and is what Status returns, so the task reports failure unless something sets
    /// it during the run.
    /// </summary>
    private bool                                    m_status;
    private SortedDictionary<string, string>        m_updateHash;

    public CExportDocument(Part                                    part,
                           string                                  path,
                           string                                  units,
                           SortedDictionary<string, string>        options,
                           ref LinkedList<KeyValuePair<string, string>> exportedFiles, ref SortedDictionary<string, string> updateHash) :
        base("Export Document")
    {
        m_part = part;
        m_path = path;
        m_options = options;
        m_units = units;
        m_exportedFiles = exportedFiles;
        m_status = false;
        m_updateHash = updateHash;
    }

    protected override bool Status()
    {
        return m_status;
    }

    /// <summary>
    /// Walks the tree depth-first and numbers parts in visit order: the root gets the incoming
    /// index, and each component raises it by one before its subtree. For example, a root with
    /// components A (holding A1) and B gives root 0, A 1, A1 2, B 3. A null part returns true and
    /// writes nothing, but its index stays consumed.
    /// </summary>
    private bool ExportPart(IPart ipart, ref int index, ref SortedDictionary<string, string> updateStatesNew)
    {
        bool retValue;
        if (null == ipart)
        {
            return true;
        }
        retValue = ExportLeafPart(ipart, index, ref updateStatesNew);
        foreach (IComponent component in ipart.Components)
        {
            index = index + 1;
            // The recursive call sits left of &&, so every later component is still exported after
            // one fails, while any failure keeps the result false.
            retValue = ExportPart(component.Content, ref index, ref updateStatesNew) && retValue;
        }
        return retValue;

    }
}

partial class CSetParams : CExecuteTask
{
    private Window m_window;
    private LinkedList<CSCParam> m_params;
    public CSetParams(Window window, LinkedList<CSCParam> @params) : base("Update Parameters")
    {
        m_window = window;
        m_params = @params;
    }
}

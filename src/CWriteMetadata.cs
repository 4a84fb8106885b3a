/*
 * Runs a metadata write for one file path as a task named "WriteMetadata": the constructor stores
 * the path and helper, Action calls the helper and keeps its result, and GetRetVal returns that
 * result.
 */
using System;
using System.Runtime.InteropServices;

// On passe un chemin en paramètre au constructeur...

class CWriteMetadata : CExecuteTask {
    private string m_filePath;
    private CSpaceClaimHelper m_scHelper;
    private Boolean m_retVal;

    public CWriteMetadata(string filePath, CSpaceClaimHelper scHelper) : base("WriteMetadata") {
        m_filePath = filePath;
        m_scHelper = scHelper;
        return;
    }

    protected override void Action() {
        m_retVal = m_scHelper.DoWriteMetadata(m_filePath);
        return;
    }

    /// <summary>
    /// Reads false until Action has run, since the field starts at its default, and is marshalled
    /// as a one-byte boolean for unmanaged callers.
    /// </summary>
    [ return : MarshalAs(UnmanagedType.U1) ]
    public Boolean GetRetVal() {
        return m_retVal;
    }
};

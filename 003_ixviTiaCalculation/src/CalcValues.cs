namespace ixviTia.Calculation.CalcValues
{
    /// <summary>
    /// Insulation ids of DefaultValues.isolierung as the new-installation calculation reads them:
    /// PVC and VPE use the general rated-current table, PAPIER the paper and GUMMI the plastic
    /// power-cable tables.
    /// </summary>
    public enum IsolierungKabel
    {
        PVC = 1,
        VPE = 2,
        PAPIER = 3,
        GUMMI = 4
    }

    /// <summary>
    /// Ids of DefaultValues.kennlinie; above Motor the fuse constants apply.
    /// </summary>
    public enum Kennlinie
    {
        Motor = 3,
        GG = 4,
        gG = 5,
        L = 6,
        U = 7
    }

    /// <summary>
    /// Ids of DefaultValues.stromkreis.
    /// </summary>
    public enum Stromkreisart
    {
        Endstromkreis = 1,
        Verteilungsstromkreis = 2
    }

    /// <summary>
    /// The id of DefaultValues.verlegeArt whose grouping factor comes from the laying table.
    /// </summary>
    public enum Verlegeart
    {
        geharnischtePolymeriserteFluesse = 3
    }

    /// <summary>
    /// Ids of DefaultValues.verlegeAnordnung that use the tray and ladder table.
    /// </summary>
    public enum VerlegeanordnungKabel
    {
        Wanne1 = 4,
        Wanne2 = 5
    }
}

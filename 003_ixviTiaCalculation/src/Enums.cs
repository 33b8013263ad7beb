namespace ixviTia.Calculation
{
    /// <summary>
    /// Insulation ids of DefaultValues.isolierung as the single-cable calculation reads them: 1 and
    /// 2 use the general rated-current table, 3 the paper and 4 the plastic power-cable tables.
    /// </summary>
    public enum LeiterIsoliereung
    {
        PVCisoliert = 1,
        VPEisoliert = 2,
        PapierMassekabel = 3,
        VernetztPolyethyen = 4
    }

    /// <summary>
    /// Ids of DefaultValues.kennlinie from 4 on, for which the fuse constants apply.
    /// </summary>
    public enum Charakteristik
    {
        gG_DIAZED = 4,
        gG_NH = 5,
        B = 6,
        C = 7
    }

    /// <summary>
    /// Ids of DefaultValues.stromkreis.
    /// </summary>
    public enum Stromkreis
    {
        Endstromkreis = 1,
        Verteilungsstromkreis = 2
    }

    /// <summary>
    /// The id of DefaultValues.verlegeArt whose grouping factor comes from the laying table.
    /// </summary>
    public enum Verlegeart
    {
        Fixpunkt_Schelle = 3
    }

    /// <summary>
    /// Ids of DefaultValues.verlegeAnordnung that use the tray and ladder table.
    /// </summary>
    public enum Auslegungswert
    {
        KabelNiedervoltageBusco = 4,
        KabelSteigenderBusco = 5
    }
}

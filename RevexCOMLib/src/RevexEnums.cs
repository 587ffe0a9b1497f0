/*
 * Enumerations shared by the parsers: step command types, the measure types and units read by name
 * from tester records, the command names matched case-insensitively in macros, and export formats.
 */
namespace RevexCOMLib
{
    /// <summary>
    /// unknown marks a step with no bracketed command; Invalid marks malformed text or a name found
    /// in neither command list.
    /// </summary>
    public enum enRevexCommandType
    {
        unknown = 0,
        Invalid = 1,
        Action = 2,
        Setting = 3,
    }

    public enum enRevexMeasureType
    {
        unknown = 0,
        Rpe = 1,
        Riso = 2,
        Isub = 3,
        Ipe = 4,
        Idif = 5,
        U = 6,
        I = 7,
        IextA = 8,
        IextmA = 9,
        Uext = 10,
        Weld = 11,
        P = 12,
        S = 13,
        cosF = 14,
        Pext = 15,
        Sext = 16,
        cosFext = 17,
        t_Uo_Battery = 18,
        t_Uo_SignalSource = 19,
    }

    /// <summary>
    /// none stands for the "-" unit field; getUnit maps every other field by exact name.
    /// </summary>
    public enum enRevexUnit
    {
        unknown = 0,
        Ohm = 1,
        MOhm = 2,
        KOhm = 3,
        A = 4,
        mA = 5,
        V = 6,
        W = 7,
        VA = 8,
        none = 9,
    }

    public enum enRevexValidActionCommands
    {
        Single = 0,
        Repeat = 1,
        Start = 2,
        Stop = 3,
    }

    public enum enRevexExportFormat
    {
        Csv = 0,
        Txt = 1,
    }

    public enum enRevexValidSettingCommands
    {
        Id = 0,
        Cal = 1,
        Inv = 2,
        Rpe = 3,
        Riso = 4,
        Isub = 5,
        Ipe = 6,
        Idif = 7,
        U = 8,
        I = 9,
        IextA = 10,
        IextmA = 11,
        P = 12,
        S = 13,
        cosF = 14,
        Pext = 15,
        Sext = 16,
        cosFext = 17,
    }
}

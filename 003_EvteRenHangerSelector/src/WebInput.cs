/*
 * Holds the selection form's values as strings. It also supplies the option lists those strings
 * are picked from, and private converters that turn a chosen label into the number, enum or object
 * InputData holds. Each Get list and its converter share exact label text, compared with
 * case-sensitive ==. Editing a label in one place but not the other makes the converter fall back
 * to its default: 0, None, -1 or null. The Set methods write straight into a caller-supplied
 * InputData, replacing whatever that field held.
 */
using System;

using System.Collections.Generic;



namespace EvteRen.HangerSelector
{



    public class WebInput
    {

/// <summary>
/// Created in both constructors and exposed through a getter only, so it is never null.
/// </summary>
private List<global::EvteRen.HangerSelector.WebJoist> m_joistList;
private string m_loadDuration;
private string m_upliftDuration;
private global::EvteRen.HangerSelector.WebHeader m_header;
private string m_ansiTpi;
private string m_kingWidth;
private string m_kingHeightInch;
private string m_kingHeightFraction;
/// <summary>
/// Read by SetTFBend, which expects text shaped like the entries of GetTFBend.
/// </summary>
private string m_inputTFBend;
/// <summary>
/// Read by SetTFOffset, which accepts "None", "Left" or "Right".
/// </summary>
private string m_inputTFOffset;
/// <summary>
/// Read by SetTFSlope, which expects text shaped like the entries of GetTFSlope.
/// </summary>
private string m_inputTFSlope;
/// <summary>
/// The only setting already typed as an enum, so no label conversion exists for it here.
/// </summary>
private SortType m_sortType;
private string m_style;




/// <summary>
/// All string fields start null. The Set methods then produce null for TFBend and TFSlope and None
/// for TFOffsetType.
/// </summary>
public WebInput() 
{
    this.m_joistList = new List<global::EvteRen.HangerSelector.WebJoist>();
}



public WebInput(string loadDuration, string upliftDuration) 
{
    this.m_joistList = new List<global::EvteRen.HangerSelector.WebJoist>();
    this.m_loadDuration = loadDuration;
    this.m_upliftDuration = upliftDuration;
}




public string LoadDuration 
{ 
    get 
    { 
        return this.m_loadDuration; 
    } 
    set 
    { 
        this.m_loadDuration = value; 
    } 
} 






public string UpliftDuration 
{ 
    get 
    { 
        return this.m_upliftDuration; 
    } 
    set 
    { 
        this.m_upliftDuration = value; 
    } 
} 






public global::EvteRen.HangerSelector.WebHeader Header 
{ 
    get 
    { 
        return this.m_header; 
    } 
    set 
    { 
        this.m_header = value; 
    } 
} 






public List<global::EvteRen.HangerSelector.WebJoist> JoistList 
{ 
    get 
    { 
        return this.m_joistList; 
    } 
} 






public string AnsiTpi 
{ 
    get 
    { 
        return this.m_ansiTpi; 
    } 
    set 
    { 
        this.m_ansiTpi = value; 
    } 
} 






public string KingWidth 
{ 
    get 
    { 
        return this.m_kingWidth; 
    } 
    set 
    { 
        this.m_kingWidth = value; 
    } 
} 






public string KingHeightInch 
{ 
    get 
    { 
        return this.m_kingHeightInch; 
    } 
    set 
    { 
        this.m_kingHeightInch = value; 
    } 
} 






public string KingHeightFraction 
{ 
    get 
    { 
        return this.m_kingHeightFraction; 
    } 
    set 
    { 
        this.m_kingHeightFraction = value; 
    } 
} 






public string TFBend 
{ 
    get 
    { 
        return this.m_inputTFBend; 
    } 
    set 
    { 
        this.m_inputTFBend = value; 
    } 
} 






public string TFOffset 
{ 
    get 
    { 
        return this.m_inputTFOffset; 
    } 
    set 
    { 
        this.m_inputTFOffset = value; 
    } 
} 






public string TFSlope 
{ 
    get 
    { 
        return this.m_inputTFSlope; 
    } 
    set 
    { 
        this.m_inputTFSlope = value; 
    } 
} 






public SortType SortType 
{ 
    get 
    { 
        return this.m_sortType; 
    } 
    set 
    { 
        this.m_sortType = value; 
    } 
} 






public string Style 
{ 
    get 
    { 
        return this.m_style; 
    } 
    set 
    { 
        this.m_style = value; 
    } 
} 






/// <summary>
/// Each label ends in the number GetLoadDurationInternal returns for it. The texts must stay
/// identical to the cases there.
/// </summary>
public List<string> GetLoadDuration() 
{
    List<string> list = new List<string>();
    list.Add("Dead 90");
    list.Add("Floor 100");
    list.Add("Snow 115");
    list.Add("Roof 125");
    list.Add("Wind 160");
    return list;
}




/// <summary>
/// Same rule as load durations. GetUpliftDurationInternal returns the trailing number of each
/// label.
/// </summary>
public List<string> GetUpliftDuration() 
{
    List<string> list = new List<string>();
    list.Add("Quake/Wind 160");
    list.Add("Normal 100");
    return list;
}




/// <summary>
/// Maps an exact label to its number. For example, "Snow 115" gives 115. A null, differently cased
/// or unknown string such as "snow 115" gives 0.
/// </summary>
private int GetLoadDurationInternal(string duration) 
{
    if (duration == "Dead 90")
    {
        return 90;
    }
    if (duration == "Floor 100")
    {
        return 100;
    }
    if (duration == "Snow 115")
    {
        return 115;
    }
    if (duration == "Roof 125")
    {
        return 125;
    }
    if (duration == "Wind 160")
    {
        return 160;
    }
    return 0;
}




/// <summary>
/// "Quake/Wind 160" gives 160 and "Normal 100" gives 100. Anything else, including null, gives 0.
/// </summary>
private int GetUpliftDurationInternal(string duration) 
{
    if (duration == "Quake/Wind 160")
    {
        return 160;
    }
    if (duration == "Normal 100")
    {
        return 100;
    }
    return 0;
}




/// <summary>
/// 39 labels in display order, which differs from HeaderType's numeric order. Every label has a
/// matching case in GetHeaderTypeInternal.
/// </summary>
public List<string> GetHeaderType() 
{
    List<string> list = new List<string>();
    list.Add("Sawn DF");
    list.Add("Sawn HF");
    list.Add("Sawn SP");
    list.Add("Sawn SPF");
    list.Add("Truss DF");
    list.Add("Truss HF");
    list.Add("Truss SP");
    list.Add("Truss SPF");
    list.Add("Glulam DF/SP");
    list.Add("I Joist DF (1.125)");
    list.Add("I Joist DF (1.250)");
    list.Add("I Joist DF (1.313)");
    list.Add("I Joist DF (1.375)");
    list.Add("I Joist DF (1.500)");
    list.Add("I Joist SPF (1.500)");
    list.Add("LSL");
    list.Add("LVL DF/SP");
    list.Add("PSL");
    list.Add("Masonry");
    list.Add("Concrete");
    list.Add("Ledger DF");
    list.Add("Ledger SP");
    list.Add("Ledger SPF");
    list.Add("Ledger LSL");
    list.Add("Ledger LVL DF/SP");
    list.Add("Ledger PSL");
    list.Add("Floor Truss DF/SP");
    list.Add("Floor Truss SPF/HF");
    list.Add("Structural Steel");
    list.Add("Wall DF, Sheathed flush");
    list.Add("Wall DF, Sheathed gap");
    list.Add("Wall DF, Drywall flush");
    list.Add("Wall DF, Drywall flush @ stud");
    list.Add("Wall DF, Drywall gap");
    list.Add("Wall SPF, Sheathed flush");
    list.Add("Wall SPF, Sheathed gap");
    list.Add("Wall SPF, Drywall flush");
    list.Add("Wall SPF, Drywall flush @ stud");
    list.Add("Wall SPF, Drywall gap");
    return list;
}




/// <summary>
/// Sequential exact comparisons. The first match wins and no match returns HeaderType.None (0). In
/// the wall labels, "Sheathed" selects the Ply members, "Drywall" selects the Rock members, and
/// "flush @ stud" selects FlushStud. The two floor-truss labels map to FloorTrussDF1 and
/// FloorTrussSPF1.
/// </summary>
private HeaderType GetHeaderTypeInternal(string type) 
{
    if (type == "Sawn DF")
    {
        return HeaderType.SawnDF;
    }
    if (type == "Sawn HF")
    {
        return HeaderType.SawnHF;
    }
    if (type == "Sawn SP")
    {
        return HeaderType.SawnSP;
    }
    if (type == "Sawn SPF")
    {
        return HeaderType.SawnSPF;
    }
    if (type == "Truss DF")
    {
        return HeaderType.TrussDF;
    }
    if (type == "Truss HF")
    {
        return HeaderType.TrussHF;
    }
    if (type == "Truss SP")
    {
        return HeaderType.TrussSP;
    }
    if (type == "Truss SPF")
    {
        return HeaderType.TrussSPF;
    }
    if (type == "Glulam DF/SP")
    {
        return HeaderType.GlulamDFSP;
    }
    if (type == "I Joist DF (1.125)")
    {
        return HeaderType.IJoistDF1125;
    }
    if (type == "I Joist DF (1.250)")
    {
        return HeaderType.IJoistDF1250;
    }
    if (type == "I Joist DF (1.313)")
    {
        return HeaderType.IJoistDF1313;
    }
    if (type == "I Joist DF (1.375)")
    {
        return HeaderType.IJoistDF1375;
    }
    if (type == "I Joist DF (1.500)")
    {
        return HeaderType.IJoistDF1500;
    }
    if (type == "I Joist SPF (1.500)")
    {
        return HeaderType.IJoistSPF1500;
    }
    if (type == "LSL")
    {
        return HeaderType.LSL;
    }
    if (type == "LVL DF/SP")
    {
        return HeaderType.LVL_DFSP;
    }
    if (type == "PSL")
    {
        return HeaderType.PSL;
    }
    if (type == "Masonry")
    {
        return HeaderType.Masonry;
    }
    if (type == "Concrete")
    {
        return HeaderType.Concrete;
    }
    if (type == "Ledger DF")
    {
        return HeaderType.LedgerDF;
    }
    if (type == "Ledger SP")
    {
        return HeaderType.LedgerSP;
    }
    if (type == "Ledger SPF")
    {
        return HeaderType.LedgerSPF;
    }
    if (type == "Ledger LSL")
    {
        return HeaderType.LedgerLSL;
    }
    if (type == "Ledger LVL DF/SP")
    {
        return HeaderType.LedgerLVL_DFSP;
    }
    if (type == "Ledger PSL")
    {
        return HeaderType.LedgerPSL;
    }
    if (type == "Floor Truss DF/SP")
    {
        return HeaderType.FloorTrussDF1;
    }
    if (type == "Floor Truss SPF/HF")
    {
        return HeaderType.FloorTrussSPF1;
    }
    if (type == "Structural Steel")
    {
        return HeaderType.StructuralSteel;
    }
    if (type == "Wall DF, Sheathed flush")
    {
        return HeaderType.WallPlyFlushDF;
    }
    if (type == "Wall DF, Sheathed gap")
    {
        return HeaderType.WallPlyGapDF;
    }
    if (type == "Wall DF, Drywall flush")
    {
        return HeaderType.WallRockFlushDF;
    }
    if (type == "Wall DF, Drywall flush @ stud")
    {
        return HeaderType.WallRockFlushStudDF;
    }
    if (type == "Wall DF, Drywall gap")
    {
        return HeaderType.WallRockGapDF;
    }
    if (type == "Wall SPF, Sheathed flush")
    {
        return HeaderType.WallPlyFlushSPF;
    }
    if (type == "Wall SPF, Sheathed gap")
    {
        return HeaderType.WallPlyGapSPF;
    }
    if (type == "Wall SPF, Drywall flush")
    {
        return HeaderType.WallRockFlushSPF;
    }
    if (type == "Wall SPF, Drywall flush @ stud")
    {
        return HeaderType.WallRockFlushStudSPF;
    }
    if (type == "Wall SPF, Drywall gap")
    {
        return HeaderType.WallRockGapSPF;
    }
    return HeaderType.None;
}




/// <summary>
/// 20 labels offered for joists. GetJoistTypeInternal matches these exact texts.
/// </summary>
public List<string> GetJoistType() 
{
    List<string> list = new List<string>();
    list.Add("Sawn DF");
    list.Add("Sawn HF");
    list.Add("Sawn SP");
    list.Add("Sawn SPF");
    list.Add("Truss DF");
    list.Add("Truss HF");
    list.Add("Truss SP");
    list.Add("Truss SPF");
    list.Add("Glulam DF/SP");
    list.Add("I Joist DF (1.125)");
    list.Add("I Joist DF (1.250)");
    list.Add("I Joist DF (1.313)");
    list.Add("I Joist DF (1.375)");
    list.Add("I Joist DF (1.500)");
    list.Add("I Joist SPF (1.500)");
    list.Add("LSL");
    list.Add("LVL DF/SP");
    list.Add("PSL");
    list.Add("Floor Truss DF/SP");
    list.Add("Floor Truss SP/HF");
    return list;
}




/// <summary>
/// Same pattern as the header converter. An unmatched or null label returns JoistType.None.
/// </summary>
private JoistType GetJoistTypeInternal(string type) 
{
    if (type == "Sawn DF")
    {
        return JoistType.SawnDF;
    }
    if (type == "Sawn HF")
    {
        return JoistType.SawnHF;
    }
    if (type == "Sawn SP")
    {
        return JoistType.SawnSP;
    }
    if (type == "Sawn SPF")
    {
        return JoistType.SawnSPF;
    }
    if (type == "Truss DF")
    {
        return JoistType.TrussDF;
    }
    if (type == "Truss HF")
    {
        return JoistType.TrussHF;
    }
    if (type == "Truss SP")
    {
        return JoistType.TrussSP;
    }
    if (type == "Truss SPF")
    {
        return JoistType.TrussSPF;
    }
    if (type == "Glulam DF/SP")
    {
        return JoistType.GlulamDFSP;
    }
    if (type == "I Joist DF (1.125)")
    {
        return JoistType.IJoistDF1125;
    }
    if (type == "I Joist DF (1.250)")
    {
        return JoistType.IJoistDF1250;
    }
    if (type == "I Joist DF (1.313)")
    {
        return JoistType.IJoistDF1313;
    }
    if (type == "I Joist DF (1.375)")
    {
        return JoistType.IJoistDF1375;
    }
    if (type == "I Joist DF (1.500)")
    {
        return JoistType.IJoistDF1500;
    }
    if (type == "I Joist SPF (1.500)")
    {
        return JoistType.IJoistSPF1500;
    }
    if (type == "LSL")
    {
        return JoistType.LSL;
    }
    if (type == "LVL DF/SP")
    {
        return JoistType.LVL_DFSP;
    }
    if (type == "PSL")
    {
        return JoistType.PSL;
    }
    if (type == "Floor Truss DF/SP")
    {
        return JoistType.FloorTrussDF;
    }
    if (type == "Floor Truss SP/HF")
    {
        return JoistType.FloorTrussSPF;
    }
    return JoistType.None;
}




/// <summary>
/// Builds a Skew from an angle string and a direction string. Each argument that is null is
/// skipped, leaving that property as new Skew() set it. Examples: ("37", "Left") gives 37 Left.
/// ("0", "Right") gives 0 with type None. ("5", "None") gives Angle -1, because only Left or Right
/// is accepted. ("100", "Left") gives -1, because at most two digits are read.
/// </summary>
private Skew GetSkewInternal(string angle, string type) 
{
    Skew skew = new Skew();
    if (angle != null)
    {
        // Only ASCII digits, one or two characters long, are accepted, giving 0 to 99. "05" parses
        // as 5, while " 5", "+5" or "5.0" give -1. Char arithmetic does the parsing: "37" becomes
        // 3*10 + 7.
        if (angle.Length == 1 && angle[0] >= '0' && angle[0] <= '9')
        {
            skew.Angle = angle[0] - '0';
        }
        else if (angle.Length == 2 && angle[0] >= '0' && angle[0] <= '9' && angle[1] >= '0' && angle[1] <= '9')
        {
            skew.Angle = (angle[0] - '0') * 10 + (angle[1] - '0');
        }
        else
        {
            skew.Angle = -1.0d;
        }
    }
    // Runs after the angle step, so an unrecognized direction overwrites even a valid angle with
    // -1.
    if (type != null)
    {
        if (type == "Left")
        {
            skew.Type = SkewType.Left;
        }
        else if (type == "Right")
        {
            skew.Type = SkewType.Right;
        }
        else
        {
            skew.Angle = -1.0d;
        }
    }
    // A zero angle forces type None whatever direction was given. A -1 angle is not zero, so it
    // keeps whatever type was set.
    if (skew.Angle == 0.0d)
    {
        skew.Type = SkewType.None;
    }
    return skew;
}




/// <summary>
/// Same shape as GetSkewInternal. It also accepts "22.5" and the labelled entries of GetSlope,
/// taking the leading degree figure. For example, "14(3:12)" gives 14. Any other text gives -1.
/// </summary>
private Slope GetSlopeInternal(string angle, string type) 
{
    Slope slope = new Slope();
    if (angle != null)
    {
        if (angle.Length == 1 && angle[0] >= '0' && angle[0] <= '9')
        {
            slope.Angle = angle[0] - '0';
        }
        else if (angle.Length == 2 && angle[0] >= '0' && angle[0] <= '9' && angle[1] >= '0' && angle[1] <= '9')
        {
            slope.Angle = (angle[0] - '0') * 10 + (angle[1] - '0');
        }
        else if (angle == "22.5")
        {
            slope.Angle = 22.5d;
        }
        else if (angle == "5(1:12)")
        {
            slope.Angle = 5.0d;
        }
        else if (angle == "9(2:12)")
        {
            slope.Angle = 9.0d;
        }
        else if (angle == "14(3:12)")
        {
            slope.Angle = 14.0d;
        }
        else if (angle == "18(4:12)")
        {
            slope.Angle = 18.0d;
        }
        else if (angle == "23(5:12)")
        {
            slope.Angle = 23.0d;
        }
        else if (angle == "27(6:12)")
        {
            slope.Angle = 27.0d;
        }
        else if (angle == "30(7:12)")
        {
            slope.Angle = 30.0d;
        }
        else if (angle == "34(8:12)")
        {
            slope.Angle = 34.0d;
        }
        else if (angle == "37(9:12)")
        {
            slope.Angle = 37.0d;
        }
        else if (angle == "40(10:12)")
        {
            slope.Angle = 40.0d;
        }
        else if (angle == "43(11:12)")
        {
            slope.Angle = 43.0d;
        }
        else if (angle == "45(12:12)")
        {
            slope.Angle = 45.0d;
        }
        else
        {
            slope.Angle = -1.0d;
        }
    }
    // Only "Up" or "Down" is accepted. Any other non-null text sets the angle to -1, even after a
    // valid angle.
    if (type != null)
    {
        if (type == "Up")
        {
            slope.Type = SlopeType.Up;
        }
        else if (type == "Down")
        {
            slope.Type = SlopeType.Down;
        }
        else
        {
            slope.Angle = -1.0d;
        }
    }
    // Zero slope drops the direction, so "0" with Up or Down both end as None.
    if (slope.Angle == 0.0d)
    {
        slope.Type = SlopeType.None;
    }
    return slope;
}




/// <summary>
/// 47 entries in all: "0", then 100 to 2000 by 100 (20), 2500 to 10000 by 500 (16), and 11000 to
/// 20000 by 1000 (10). Each do-while adds its start value before testing the limit.
/// </summary>
public List<string> GetLoad() 
{
    int i;
    int j;
    int k;
    List<string> list = new List<string>();
    list.Add("0");
    i = 100;
    do
    {
        j = i;
        list.Add(j.ToString());
        i = i+100;
    } while (i <= 2000);
    j = 2500;
    // Starts at 2500 because the previous loop stopped after adding 2000.
    do
    {
        k = j;
        list.Add(k.ToString());
        j = j+500;
    } while (j <= 10000);
    i = 11000;
    // Starts at 11000 because the previous loop stopped after adding 10000.
    do
    {
        j = i;
        list.Add(j.ToString());
        i = i+1000;
    } while (i <= 20000);
    return list;
}




/// <summary>
/// 86 entries, "0" to "85". All are one or two digits, so GetSkewInternal parses every one.
/// </summary>
public List<string> GetSkew() 
{
    int i;
    List<string> list = new List<string>();
    i = 0;
    do
    {
        int j = i;
        list.Add(j.ToString());
        i = i+1;
    } while (i <= 85);
    return list;
}




/// <summary>
/// 47 entries: 0 to 45, plus "22.5". Each of 5, 9, 14, 18, 23, 27, 30, 34, 37, 40, 43 and 45 gets
/// the suffix "(n:12)", with n running 1 to 12 in that order. For example, 23 becomes "23(5:12)".
/// </summary>
public List<string> GetSlope() 
{
    string value;
    int i;
    List<string> list = new List<string>();
    i = 0;
    do
    {
        int j = i;
        value = (j).ToString();
        if (i == 5)
        {
            value = value + "(1:12)";
        }
        else if (i == 9)
        {
            value = value + "(2:12)";
        }
        else if (i == 14)
        {
            value = value + "(3:12)";
        }
        else if (i == 18)
        {
            value = value + "(4:12)";
        }
        else if (i == 23)
        {
            value = value + "(5:12)";
        }
        else if (i == 27)
        {
            value = value + "(6:12)";
        }
        else if (i == 30)
        {
            value = value + "(7:12)";
        }
        else if (i == 34)
        {
            value = value + "(8:12)";
        }
        else if (i == 37)
        {
            value = value + "(9:12)";
        }
        else if (i == 40)
        {
            value = value + "(10:12)";
        }
        else if (i == 43)
        {
            value = value + "(11:12)";
        }
        else if (i == 45)
        {
            value = value + "(12:12)";
        }
        list.Add(value);
        // Added straight after "22" so the list stays in ascending order.
        if (i == 22)
        {
            list.Add("22.5");
        }
        i = i+1;
    } while (i <= 45);
    return list;
}




/// <summary>
/// Five labels, in the same order as the AnsiTpiType members are declared.
/// </summary>
public List<string> GetAnsiTpi() 
{
    List<string> list = new List<string>();
    list.Add("None");
    list.Add("2007 Ends");
    list.Add("2007 Interior");
    list.Add("2014 Ends");
    list.Add("2014 Interior");
    return list;
}




/// <summary>
/// 100 entries, "0" to "99".
/// </summary>
public List<string> GetHeelInch() 
{
    int i;
    List<string> list = new List<string>();
    i = 0;
    do
    {
        int j = i;
        list.Add(j.ToString());
        i = i+1;
    } while (i <= 99);
    return list;
}




/// <summary>
/// 16 entries, "0/16" to "15/16".
/// </summary>
public List<string> GetHeelFraction() 
{
    int i;
    List<string> list = new List<string>();
    i = 0;
    do
    {
        int j = i;
        list.Add(j.ToString() + "/16");
        i = i+1;
    } while (i <= 15);
    return list;
}




/// <summary>
/// Four labels: "None", then "x4", "x6" and "x8".
/// </summary>
public List<string> GetKingWidth() 
{
    List<string> list = new List<string>();
    list.Add("None");
    list.Add("x4");
    list.Add("x6");
    list.Add("x8");
    return list;
}




/// <summary>
/// 61 entries: "0 None", then "n Open" and "n Closed" for n from 1 to 30.
/// </summary>
public List<string> GetTFBend() 
{
    int i;
    List<string> list = new List<string>();
    list.Add("0 None");
    i = 1;
    do
    {
        int j;
        j = i;
        list.Add(j.ToString() + " Open");
        j = i;
        list.Add(j.ToString() + " Closed");
        i = i+1;
    } while (i <= 30);
    return list;
}




/// <summary>
/// Sets input.TFBend to null first, so an unmatched or null label never leaves an earlier value in
/// place. "0 None" gives (None, 0), and "12 Closed" gives (Closed, 12). The loop starts at 0, so "0
/// Open" and "0 Closed" are accepted too. It does not stop at a match, but at most one label text
/// can match.
/// </summary>
private void SetTFBend(InputData input) 
{
    input.TFBend = null;
    if (this.m_inputTFBend != null)
    {
        if (this.m_inputTFBend == "0 None")
        {
            input.TFBend = new TFBend(TFBendType.None, 0.0d);
        }
        int i = 0;
        do
        {
            int j;
            j = i;
            if (this.m_inputTFBend == j.ToString() + " Open")
            {
                input.TFBend = new TFBend(TFBendType.Open, i);
            }
            j = i;
            if (this.m_inputTFBend == j.ToString() + " Closed")
            {
                input.TFBend = new TFBend(TFBendType.Closed, i);
            }
            i = i+1;
        } while (i <= 30);
    }
}




public List<string> GetTFOffset() 
{
    List<string> list = new List<string>();
    list.Add("None");
    list.Add("Left");
    list.Add("Right");
    return list;
}




/// <summary>
/// Sets None first, so a null or unrecognized offset label ends as None rather than keeping an old
/// value.
/// </summary>
private void SetTFOffset(InputData input) 
{
    input.TFOffsetType = global::EvteRen.HangerSelector.TFOffsetType.None;
    if (this.m_inputTFOffset != null)
    {
        if (this.m_inputTFOffset == "None")
        {
            input.TFOffsetType = global::EvteRen.HangerSelector.TFOffsetType.None;
        }
        if (this.m_inputTFOffset == "Left")
        {
            input.TFOffsetType = global::EvteRen.HangerSelector.TFOffsetType.Left;
        }
        if (this.m_inputTFOffset == "Right")
        {
            input.TFOffsetType = global::EvteRen.HangerSelector.TFOffsetType.Right;
        }
    }
}




/// <summary>
/// 71 entries: "0 None", then "n Left" and "n Right" for n from 1 to 35.
/// </summary>
public List<string> GetTFSlope() 
{
    int i;
    List<string> list = new List<string>();
    list.Add("0 None");
    i = 1;
    do
    {
        int j;
        j = i;
        list.Add(j.ToString() + " Left");
        j = i;
        list.Add(j.ToString() + " Right");
        i = i+1;
    } while (i <= 35);
    return list;
}




/// <summary>
/// Works like SetTFBend, with Left or Right and a range of 0 to 35. For example, "20 Right" gives
/// (Right, 20), and an unmatched label leaves TFSlope null.
/// </summary>
private void SetTFSlope(InputData input) 
{
    input.TFSlope = null;
    if (this.m_inputTFSlope != null)
    {
        if (this.m_inputTFSlope == "0 None")
        {
            input.TFSlope = new TFSlope(TFSlopeType.None, 0.0d);
        }
        int i = 0;
        do
        {
            int j;
            j = i;
            if (this.m_inputTFSlope == j.ToString() + " Left")
            {
                input.TFSlope = new TFSlope(TFSlopeType.Left, i);
            }
            j = i;
            if (this.m_inputTFSlope == j.ToString() + " Right")
            {
                input.TFSlope = new TFSlope(TFSlopeType.Right, i);
            }
            i = i+1;
        } while (i <= 35);
    }
}




/// <summary>
/// Eight style labels. The first is "Any".
/// </summary>
public List<string> GetStyle() 
{
    List<string> list = new List<string>();
    list.Add("Any");
    list.Add("Face Mount");
    list.Add("Top Flange");
    list.Add("Concealed");
    list.Add("H=10dx1.5");
    list.Add("H=10d");
    list.Add("H=16d");
    list.Add("H=SDS");
    return list;
}




    }

}

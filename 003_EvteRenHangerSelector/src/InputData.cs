/*
 * Holds the typed inputs for one hanger selection: load and uplift durations, one header, a list
 * of joists, vertical width and height, the top-flange bend, offset and slope options, Ansi/Tpi,
 * and the style, side and sort filters. Both constructors create the joist list. The list has no
 * setter, so callers add joists to that one list rather than replacing it. A static helper gathers
 * model names from a native lookup, asking by index until it gets null.
 */
using System.Collections.Generic;



namespace EvteRen.HangerSelector
{
    public class InputData
    {

/// <summary>
/// Created in both constructors and never reassigned, so JoistList is never null.
/// </summary>
private List<global::EvteRen.HangerSelector.Joist> m_joistList;
private int m_loadDuration;
private int m_upliftDuration;
private global::EvteRen.HangerSelector.Header m_header;
private double m_kingWidth;
private double m_kingHeight;
private global::EvteRen.HangerSelector.TFBend m_tfBend;
private TFOffsetType m_tfOffsetType;
private global::EvteRen.HangerSelector.TFSlope m_tfSlope;
private AnsiTpiType m_ansiTpiType;
private StyleType m_styleType;
private ConcealedFlangeType m_sideType;
private SortType m_sortType;




/// <summary>
/// Durations stay 0 here. Header, TFBend and TFSlope stay null, and the enum fields hold their zero
/// member.
/// </summary>
public InputData() 
{
    this.m_joistList = new List<global::EvteRen.HangerSelector.Joist>();
}



public InputData(int loadDuration, int upliftDuration) 
{
    this.m_joistList = new List<global::EvteRen.HangerSelector.Joist>();
    this.m_loadDuration = loadDuration;
    this.m_upliftDuration = upliftDuration;
}




public int LoadDuration 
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






public int UpliftDuration 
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






public global::EvteRen.HangerSelector.Header Header 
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






/// <summary>
/// Getter only. Changes go through the returned list, which is the one this object keeps.
/// </summary>
public List<global::EvteRen.HangerSelector.Joist> JoistList 
{ 
    get 
    { 
        return this.m_joistList; 
    } 
} 






public double KingWidth 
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






public double KingHeight 
{ 
    get 
    { 
        return this.m_kingHeight; 
    } 
    set 
    { 
        this.m_kingHeight = value; 
    } 
} 






public global::EvteRen.HangerSelector.TFBend TFBend 
{ 
    get 
    { 
        return this.m_tfBend; 
    } 
    set 
    { 
        this.m_tfBend = value; 
    } 
} 






public TFOffsetType TFOffsetType 
{ 
    get 
    { 
        return this.m_tfOffsetType; 
    } 
    set 
    { 
        this.m_tfOffsetType = value; 
    } 
} 






public global::EvteRen.HangerSelector.TFSlope TFSlope 
{ 
    get 
    { 
        return this.m_tfSlope; 
    } 
    set 
    { 
        this.m_tfSlope = value; 
    } 
} 






public AnsiTpiType AnsiTpiType 
{ 
    get 
    { 
        return this.m_ansiTpiType; 
    } 
    set 
    { 
        this.m_ansiTpiType = value; 
    } 
} 






public StyleType StyleType 
{ 
    get 
    { 
        return this.m_styleType; 
    } 
    set 
    { 
        this.m_styleType = value; 
    } 
} 






public ConcealedFlangeType SideType 
{ 
    get 
    { 
        return this.m_sideType; 
    } 
    set 
    { 
        this.m_sideType = value; 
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






/// <summary>
/// Collects the name strings returned by Module1.daltatoHgrModel for indexes 0, 1, 2, and so on. It
/// stops at the first null pointer, so a null at index 0 yields an empty list.
/// </summary>
public unsafe static List<string> EnumerateModels() 
{
    sbyte* model;
    int i;
    List<string> list = new List<string>();
    i = 0;
    model = Module1.daltatoHgrModel(0);
    if (model != null)
    {
        do
        {
            // new string(sbyte*) reads bytes up to the first zero byte and decodes them into a
            // managed string. The returned list therefore owns no native memory.
            list.Add(new string(model));
            i = i+1;
            model = Module1.daltatoHgrModel(i);
        } while (model != null);
    }
    return list;
}




    }

}

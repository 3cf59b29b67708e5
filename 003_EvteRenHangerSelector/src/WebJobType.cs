/*
 * Plain holders for one header and one joist as the selection form supplies them, mostly as
 * strings. WebInput keeps one WebHeader and a list of WebJoist. None of the setters check values,
 * so text is only judged by whatever converter reads it later.
 */
using System;



namespace EvteRen.HangerSelector
{



    /// <summary>
    /// Type and Size stay null unless set through the two-argument constructor or the properties.
    /// </summary>
    public class WebHeader
    {

private string m_type;
private string m_size;




public WebHeader() 
{
}



public WebHeader(string type, string size) 
{
    this.m_type = type;
    this.m_size = size;
}




public string Type 
{ 
    get 
    { 
        return this.m_type; 
    } 
    set 
    { 
        this.m_type = value; 
    } 
} 






public string Size 
{ 
    get 
    { 
        return this.m_size; 
    } 
    set 
    { 
        this.m_size = value; 
    } 
} 






    }




    public class WebJoist
    {

/// <summary>
/// Each constructor overload sets its own subset of fields. For example, the (type, size, load,
/// uplift) form leaves every heel, skew and slope string null. The other overloads leave Load and
/// Uplift at 0.
/// </summary>
private string m_type;
private string m_size;
private string m_heelInch;
private string m_heelFraction;
/// <summary>
/// Load and uplift are ints, unlike the other joist fields, so they arrive already parsed.
/// </summary>
private int m_load;
private int m_uplift;
/// <summary>
/// Skew and slope are each held as two separate strings, an angle and a direction.
/// </summary>
private string m_skewAngle;
private string m_skewType;
private string m_slopeAngle;
private string m_slopeType;




public WebJoist() 
{
}



public WebJoist(string type, string size) 
{
    this.m_type = type;
    this.m_size = size;
}



public WebJoist(string type, string size, int load, int uplift) 
{
    this.m_type = type;
    this.m_size = size;
    this.m_load = load;
    this.m_uplift = uplift;
}



public WebJoist(string type, string size, string heelInch, string heelFraction) 
{
    this.m_type = type;
    this.m_size = size;
    this.m_heelInch = heelInch;
    this.m_heelFraction = heelFraction;
}




public string Type 
{ 
    get 
    { 
        return this.m_type; 
    } 
    set 
    { 
        this.m_type = value; 
    } 
} 






public string Size 
{ 
    get 
    { 
        return this.m_size; 
    } 
    set 
    { 
        this.m_size = value; 
    } 
} 






public string HeelInch 
{ 
    get 
    { 
        return this.m_heelInch; 
    } 
    set 
    { 
        this.m_heelInch = value; 
    } 
} 






public string HeelFraction 
{ 
    get 
    { 
        return this.m_heelFraction; 
    } 
    set 
    { 
        this.m_heelFraction = value; 
    } 
} 






public int Load 
{ 
    get 
    { 
        return this.m_load; 
    } 
    set 
    { 
        this.m_load = value; 
    } 
} 






public int Uplift 
{ 
    get 
    { 
        return this.m_uplift; 
    } 
    set 
    { 
        this.m_uplift = value; 
    } 
} 






public string SkewAngle 
{ 
    get 
    { 
        return this.m_skewAngle; 
    } 
    set 
    { 
        this.m_skewAngle = value; 
    } 
} 






public string SkewType 
{ 
    get 
    { 
        return this.m_skewType; 
    } 
    set 
    { 
        this.m_skewType = value; 
    } 
} 






public string SlopeAngle 
{ 
    get 
    { 
        return this.m_slopeAngle; 
    } 
    set 
    { 
        this.m_slopeAngle = value; 
    } 
} 






public string SlopeType 
{ 
    get 
    { 
        return this.m_slopeType; 
    } 
    set 
    { 
        this.m_slopeType = value; 
    } 
} 






    }

}

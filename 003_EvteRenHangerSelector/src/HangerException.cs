/*
 * Exceptions for hanger selection input. HangerException carries a caller-supplied message. Each
 * subclass has only a parameterless constructor that passes one fixed message naming the rejected
 * input: load, uplift, header, joist, skew, slope, top-flange option, Ansi/Tpi, style, sort, or
 * vertical width/height. A handler that catches HangerException therefore catches all of them, and
 * can still tell them apart by their concrete type.
 */
using System;



namespace EvteRen.HangerSelector
{



    /// <summary>
    /// Common base for the subclasses below. It adds nothing to Exception except requiring a
    /// message.
    /// </summary>
    public class HangerException : Exception
    {




public HangerException(string msg) : 
        base(msg)
{
}




    }




    public class LoadException : HangerException
    {




public LoadException() : 
        base("Invalid Load or Duration")
{
}




    }




    public class UpliftException : HangerException
    {




public UpliftException() : 
        base("Invalid Uplift or Duration")
{
}




    }




    public class HeaderException : HangerException
    {




public HeaderException() : 
        base("Invalid Header/Girder Type or Size")
{
}




    }




    public class JoistException : HangerException
    {




public JoistException() : 
        base("Invalid Joist/Truss Type or Size")
{
}




    }




    public class SkewException : HangerException
    {




public SkewException() : 
        base("Invalid Skew")
{
}




    }




    public class SlopeException : HangerException
    {




public SlopeException() : 
        base("Invalid Slope")
{
}




    }




    public class TFException : HangerException
    {




public TFException() : 
        base("Invalid TF Option")
{
}




    }




    public class AnsiTpiException : HangerException
    {




public AnsiTpiException() : 
        base("Invalid Ansi/Tpi")
{
}




    }




    public class StyleException : HangerException
    {




public StyleException() : 
        base("Invalid Hanger Style")
{
}




    }




    public class SortException : HangerException
    {




public SortException() : 
        base("Invalid Sort")
{
}




    }




    public class KingException : HangerException
    {




public KingException() : 
        base("Invalid Vertical Width or Height")
{
}




    }

}

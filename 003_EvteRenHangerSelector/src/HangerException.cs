using System;



namespace EvteRen.HangerSelector
{



    /// <summary>
    /// Base for every input validation error, so a caller can catch one type for all invalid
    /// selections. Each subclass below fixes its own message and takes no arguments.
    /// </summary>
    public class HangerException : Exception
    {




// <HangerException>

public HangerException(string msg) : 
        base(msg)
{
}

// </HangerException>




    }




    /// <summary>
    /// Raised for an invalid load or load duration.
    /// </summary>
    public class LoadException : HangerException
    {




// <LoadException>

public LoadException() : 
        base("Invalid Load or Duration")
{
}

// </LoadException>




    }




    public class UpliftException : HangerException
    {




// <UpliftException>

public UpliftException() : 
        base("Invalid Uplift or Duration")
{
}

// </UpliftException>




    }




    public class HeaderException : HangerException
    {




// <HeaderException>

public HeaderException() : 
        base("Invalid Header/Girder Type or Size")
{
}

// </HeaderException>




    }




    public class JoistException : HangerException
    {




// <JoistException>

public JoistException() : 
        base("Invalid Joist/Truss Type or Size")
{
}

// </JoistException>




    }




    public class SkewException : HangerException
    {




// <SkewException>

public SkewException() : 
        base("Invalid Skew")
{
}

// </SkewException>




    }




    public class SlopeException : HangerException
    {




// <SlopeException>

public SlopeException() : 
        base("Invalid Slope")
{
}

// </SlopeException>




    }




    public class TFException : HangerException
    {




// <TFException>

public TFException() : 
        base("Invalid TF Option")
{
}

// </TFException>




    }




    public class AnsiTpiException : HangerException
    {




// <AnsiTpiException>

public AnsiTpiException() : 
        base("Invalid Ansi/Tpi")
{
}

// </AnsiTpiException>




    }




    public class StyleException : HangerException
    {




// <StyleException>

public StyleException() : 
        base("Invalid Hanger Style")
{
}

// </StyleException>




    }




    public class SortException : HangerException
    {




// <SortException>

public SortException() : 
        base("Invalid Sort")
{
}

// </SortException>




    }




    /// <summary>
    /// The message speaks of a vertical width or height, which belongs to the King fields.
    /// </summary>
    public class KingException : HangerException
    {




// <KingException>

public KingException() : 
        base("Invalid Vertical Width or Height")
{
}

// </KingException>




    }

}

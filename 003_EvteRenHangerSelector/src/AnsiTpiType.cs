/*
 * Ansi/Tpi choices as explicit int codes: None is 0, then 3 to 6.
 */
namespace EvteRen.HangerSelector
{
    public enum AnsiTpiType : int 
    {
        None = 0,
        Ends2007 = 3,
        Interior2007 = 4,
        Ends2014 = 5,
        Interior2014 = 6,
    }


}

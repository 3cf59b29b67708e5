/*
 * A two-state No/Yes choice stored as the ints 0 and 1.
 */
namespace EvteRen.HangerSelector
{
    public enum BackBlock : int 
    {
        No = 0,
        Yes = 1,
    }


}

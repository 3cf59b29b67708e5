/*
 * A three-state choice. Any is 0, so an unset field of this type reads as Any.
 */
namespace EvteRen.HangerSelector
{
    public enum ConcealedFlangeType : int 
    {
        Any = 0,
        No = 1,
        Yes = 2,
    }


}

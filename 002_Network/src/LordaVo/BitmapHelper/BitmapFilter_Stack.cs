namespace LordaVo.BitmapHelper
{
    /// <summary>
    /// The filters applied to a captured frame before it is saved; no filter is defined yet.
    /// </summary>
    public class BitmapFilter_Stack
    {
    }
}

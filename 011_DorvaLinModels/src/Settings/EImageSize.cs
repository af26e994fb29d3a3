/*
 * Declares two image setting enums whose members are numbered from zero in declared order.
 */
namespace DorvaLin.Models.Settings
{
    public enum EImageColorMode
    {
        Color,
        GrayGradient,
        Black_And_White
    }

    public enum EImageScaleSize
    {
        NoScale,
        Scale_1024,
        Scale_2048,
        Scale_4096,
        /// <summary>
        /// NoResize is its own member with value 4, not another name for NoScale.
        /// </summary>
        NoResize,
        Size_Small,
        Size_Medium,
        Size_Large
    }
}

// Stand-in for the third-party progress bar's border choice (Obremex.ThirdPart.WinForm.Control.TProgressBarBorderStyle).
namespace Obremex.ThirdPart.WinForm.Control
{
    public enum TProgressBarBorderStyle
    {
        None,
        Flat
    }
}

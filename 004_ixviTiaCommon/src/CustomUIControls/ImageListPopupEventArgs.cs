/*
 * An event handler delegate and its argument type, which adds no data to System.EventArgs.
 */
namespace CustomUIControls
{
    public delegate void ImageListPopupEventHandler(object sender, ImageListPopupEventArgs ilpea);
}

namespace CustomUIControls
{
    public class ImageListPopupEventArgs : System.EventArgs
    {
    }
}

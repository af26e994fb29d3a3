// Stands in for Dynamsoft.CameraEnhancer.Maui.Handlers: the handlers of the camera and editor views.
// Their platform views would be the SDK's Android views; with no device here there is nothing to map.
using Microsoft.Maui;
using Microsoft.Maui.Handlers;

namespace Dynamsoft.CameraEnhancer.Maui.Handlers;

public class CameraViewHandler : ViewHandler<CameraView, object>
{
    public CameraViewHandler() : base(new PropertyMapper<CameraView, CameraViewHandler>())
    {
    }

    protected override object CreatePlatformView() => new object();
}

public class ImageEditorViewHandler : ViewHandler<ImageEditorView, object>
{
    public ImageEditorViewHandler() : base(new PropertyMapper<ImageEditorView, ImageEditorViewHandler>())
    {
    }

    protected override object CreatePlatformView() => new object();
}

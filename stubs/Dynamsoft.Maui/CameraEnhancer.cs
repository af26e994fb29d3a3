// Stands in for Dynamsoft.CameraEnhancer.Maui, the vendor's MAUI layer over the CameraEnhancer
// binding (005). A camera is a device: the enhancer reaches the SDK's enhancer through the binding
// (no JVM here, so no frame ever comes), and the views draw nothing. The editor keeps its layers and
// their items itself.
using System.Collections.Generic;
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls;

namespace Dynamsoft.CameraEnhancer.Maui;

/// <summary>The camera as an image source: the SDK's enhancer. On a phone it follows the activity's
/// lifecycle; with no camera here there is no lifecycle to follow.</summary>
public class CameraEnhancer : ImageSourceAdapter
{
    readonly Com.Dynamsoft.Dce.CameraEnhancer nativeEnhancer = new((AndroidX.Lifecycle.ILifecycleOwner)null);

    public override Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter GetNativeInstance() => nativeEnhancer;

    public void Open() => nativeEnhancer.Open();

    public void Close() => nativeEnhancer.Close();

    /// <summary>The preview would be drawn in the view's platform view, the device's camera view, which is not here.</summary>
    public void SetCameraView(CameraView cameraView)
    {
    }
}

/// <summary>Where the camera's preview shows.</summary>
public class CameraView : View
{
    public bool TorchButtonVisible { get; set; }
}

/// <summary>Shows an image with layers of drawing items over it, which the user moves by touch.</summary>
public class ImageEditorView : View
{
    readonly Dictionary<EnumDrawingLayerId, DrawingLayer> layers = new();

    public ImageData OriginalImage { get; set; }

    public DrawingLayer GetDrawingLayer(EnumDrawingLayerId id)
    {
        if (!layers.TryGetValue(id, out var layer))
            layers[id] = layer = new DrawingLayer();
        return layer;
    }

    /// <summary>An item is selected by touching it on screen; there is no touch here, so none is.</summary>
    public DrawingItem GetSelectedDrawingItem() => null;
}

public enum EnumDrawingLayerId
{
    DDNQuad = 1,
}

public class DrawingLayer
{
    public IList<DrawingItem> DrawingItems { get; set; } = new List<DrawingItem>();
}

public enum EnumDrawingItemMediaType
{
    Rectangle = Com.Dynamsoft.Dce.IEnumDrawingItemMediaType.DimtRectangle,
    Quad = Com.Dynamsoft.Dce.IEnumDrawingItemMediaType.DimtQuadrilateral,
    Text = Com.Dynamsoft.Dce.IEnumDrawingItemMediaType.DimtText,
    Line = Com.Dynamsoft.Dce.IEnumDrawingItemMediaType.DimtLine,
    Arc = Com.Dynamsoft.Dce.IEnumDrawingItemMediaType.DimtArc,
}

public abstract class DrawingItem
{
    public abstract EnumDrawingItemMediaType MediaType { get; }
}

public class QuadDrawingItem : DrawingItem
{
    public QuadDrawingItem(Quadrilateral quad)
    {
        Quad = quad;
    }

    public Quadrilateral Quad { get; }

    public override EnumDrawingItemMediaType MediaType => EnumDrawingItemMediaType.Quad;
}

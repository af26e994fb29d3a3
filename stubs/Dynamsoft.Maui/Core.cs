// Stands in for Dynamsoft.Core.Maui, the vendor's MAUI layer over the Core binding (008): result
// items, images and quads wrap the Java SDK's objects, which the bindings reach (with no JVM here,
// their calls return defaults).
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace Dynamsoft.Core.Maui;

public enum EnumCapturedResultItemType
{
    OriginalImage = Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritOriginalImage,
    Barcode = Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritBarcode,
    TextLine = Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritTextLine,
    DetectedQuad = Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritDetectedQuad,
    NormalizedImage = Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritNormalizedImage,
    ParsedResult = Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritParsedResult,
}

/// <summary>An item of a captured result, read from the SDK's item.</summary>
public abstract class CapturedResultItem
{
    readonly Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeItem;

    protected CapturedResultItem(Com.Dynamsoft.Core.Basic_structures.CapturedResultItem nativeItem)
    {
        this.nativeItem = nativeItem;
    }

    public EnumCapturedResultItemType Type => (EnumCapturedResultItemType)nativeItem.Type;
}

/// <summary>What every typed result of a capture carries besides its items.</summary>
public abstract class CapturedResultBase
{
    protected CapturedResultBase(string originalImageHashId, Matrix rotationTransformMatrix, int errorCode, string errorMessage)
    {
        OriginalImageHashId = originalImageHashId;
        RotationTransformMatrix = rotationTransformMatrix;
        ErrorCode = errorCode;
        ErrorMessage = errorMessage;
    }

    public string OriginalImageHashId { get; }
    public Matrix RotationTransformMatrix { get; }
    public int ErrorCode { get; }
    public string ErrorMessage { get; }
}

/// <summary>An image of the SDK.</summary>
public class ImageData
{
    internal ImageData(Com.Dynamsoft.Core.Basic_structures.ImageData nativeImage)
    {
        NativeImage = nativeImage;
    }

    internal Com.Dynamsoft.Core.Basic_structures.ImageData NativeImage { get; }

    /// <summary>The pixels are the Java SDK's, which is not here: there is no picture to show.</summary>
    public ImageSource ToImageSource() => null;
}

/// <summary>A four-cornered region of an image, as the SDK gives it.</summary>
public class Quadrilateral
{
    internal Quadrilateral(Com.Dynamsoft.Core.Basic_structures.Quadrilateral nativeQuad)
    {
        NativeQuad = nativeQuad;
    }

    internal Com.Dynamsoft.Core.Basic_structures.Quadrilateral NativeQuad { get; }
}

public static class Utils
{
    public static Com.Dynamsoft.Core.Basic_structures.ImageData ConvertToNativeImage(ImageData imageData) => imageData?.NativeImage;

    public static ImageData ConvertToMauiImage(Com.Dynamsoft.Core.Basic_structures.ImageData nativeImage) =>
        nativeImage == null ? null : new ImageData(nativeImage);

    public static Com.Dynamsoft.Core.Basic_structures.Quadrilateral ConvertToNativeQuadrilateral(Quadrilateral quad) => quad?.NativeQuad;

    public static Quadrilateral ConvertToMauiQuadrilateral(Com.Dynamsoft.Core.Basic_structures.Quadrilateral nativeQuad) =>
        nativeQuad == null ? null : new Quadrilateral(nativeQuad);
}

/// <summary>Told when capturing has started, or why it could not.</summary>
public interface ICompletionListener
{
    void OnSuccess() { }

    void OnFailure(int errorCode, string errorMessage);
}

/// <summary>A source of images for the capture router: its SDK adapter is what the router reads.</summary>
public abstract class ImageSourceAdapter
{
    public abstract Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter GetNativeInstance();
}

public class CoreException : Exception
{
    public CoreException(int errorCode, string message) : base(message)
    {
        ErrorCode = errorCode;
    }

    public int ErrorCode { get; }
}

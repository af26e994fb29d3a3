// Stands in for Dynamsoft.DocumentNormalizer.Maui, the vendor's MAUI layer over the DocumentNormalizer
// binding (002): its result items read the SDK's items; its results and settings hold what they are given.
using System.Collections.Generic;
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls.Shapes;

namespace Dynamsoft.DocumentNormalizer.Maui;

public class DetectedQuadResultItem : CapturedResultItem
{
    readonly Com.Dynamsoft.Ddn.DetectedQuadResultItem nativeItem;

    public DetectedQuadResultItem(Com.Dynamsoft.Ddn.DetectedQuadResultItem nativeItem) : base(nativeItem)
    {
        this.nativeItem = nativeItem;
    }

    public Quadrilateral Location => Utils.ConvertToMauiQuadrilateral(nativeItem.Location);
}

public class DetectedQuadsResult : CapturedResultBase
{
    public DetectedQuadsResult(string originalImageHashId, List<DetectedQuadResultItem> items, Matrix rotationTransformMatrix, int errorCode, string errorMessage)
        : base(originalImageHashId, rotationTransformMatrix, errorCode, errorMessage)
    {
        Items = items;
    }

    public List<DetectedQuadResultItem> Items { get; }
}

public class NormalizedImageResultItem : CapturedResultItem
{
    readonly Com.Dynamsoft.Ddn.NormalizedImageResultItem nativeItem;

    public NormalizedImageResultItem(Com.Dynamsoft.Ddn.NormalizedImageResultItem nativeItem) : base(nativeItem)
    {
        this.nativeItem = nativeItem;
    }

    public ImageData ImageData => Utils.ConvertToMauiImage(nativeItem.ImageData);
}

public class NormalizedImagesResult : CapturedResultBase
{
    public NormalizedImagesResult(string originalImageHashId, List<NormalizedImageResultItem> items, Matrix rotationTransformMatrix, int errorCode, string errorMessage)
        : base(originalImageHashId, rotationTransformMatrix, errorCode, errorMessage)
    {
        Items = items;
    }

    public List<NormalizedImageResultItem> Items { get; }
}

public enum EnumImageColourMode
{
    ICM_COLOUR = Com.Dynamsoft.Ddn.IEnumImageColourMode.IcmColour,
    ICM_GRAYSCALE = Com.Dynamsoft.Ddn.IEnumImageColourMode.IcmGrayscale,
    ICM_BINARY = Com.Dynamsoft.Ddn.IEnumImageColourMode.IcmBinary,
}

public class SimplifiedDocumentNormalizerSettings
{
    public EnumImageColourMode ColourMode { get; set; }
}

// Stands in for Dynamsoft.BarcodeReader.Maui, the vendor's MAUI layer over the BarcodeReader binding
// (004): a barcode item reads the SDK's item; the result holds what it is given.
using System.Collections.Generic;
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls.Shapes;

namespace Dynamsoft.BarcodeReader.Maui;

public class BarcodeResultItem : CapturedResultItem
{
    public BarcodeResultItem(Com.Dynamsoft.Dbr.BarcodeResultItem nativeItem) : base(nativeItem)
    {
    }
}

public class DecodedBarcodesResult : CapturedResultBase
{
    public DecodedBarcodesResult(string originalImageHashId, List<BarcodeResultItem> items, Matrix rotationTransformMatrix, int errorCode, string errorMessage)
        : base(originalImageHashId, rotationTransformMatrix, errorCode, errorMessage)
    {
        Items = items;
    }

    public List<BarcodeResultItem> Items { get; }
}

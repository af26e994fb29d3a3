// Stands in for Dynamsoft.LabelRecognizer.Maui, the vendor's MAUI layer over the LabelRecognizer
// binding (itself a stand-in here, stubs/Dynamsoft.Dlr.Dcp): a text line item reads the SDK's item;
// the result holds what it is given.
using System.Collections.Generic;
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls.Shapes;

namespace Dynamsoft.LabelRecognizer.Maui;

public class TextLineResultItem : CapturedResultItem
{
    public TextLineResultItem(Com.Dynamsoft.Dlr.TextLineResultItem nativeItem) : base(nativeItem)
    {
    }
}

public class RecognizedTextLinesResult : CapturedResultBase
{
    public RecognizedTextLinesResult(string originalImageHashId, List<TextLineResultItem> items, Matrix rotationTransformMatrix, int errorCode, string errorMessage)
        : base(originalImageHashId, rotationTransformMatrix, errorCode, errorMessage)
    {
        Items = items;
    }

    public List<TextLineResultItem> Items { get; }
}

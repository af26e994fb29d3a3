// Stands in for Dynamsoft.CodeParser.Maui, the vendor's MAUI layer over the CodeParser binding
// (itself a stand-in here, stubs/Dynamsoft.Dlr.Dcp): a parsed item reads the SDK's item; the result
// holds what it is given (a parsed result has no rotation).
using System.Collections.Generic;
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls.Shapes;

namespace Dynamsoft.CodeParser.Maui;

public class ParsedResultItem : CapturedResultItem
{
    public ParsedResultItem(Com.Dynamsoft.Dcp.ParsedResultItem nativeItem) : base(nativeItem)
    {
    }
}

public class ParsedResult : CapturedResultBase
{
    public ParsedResult(string originalImageHashId, List<ParsedResultItem> items, int errorCode, string errorMessage)
        : base(originalImageHashId, Matrix.Identity, errorCode, errorMessage)
    {
        Items = items;
    }

    public List<ParsedResultItem> Items { get; }
}

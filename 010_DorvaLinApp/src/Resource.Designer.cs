namespace DorvaLin.App
{
    public class Resource : _Microsoft.Android.Resource.Designer.ResourceConstant
    {
    }
}

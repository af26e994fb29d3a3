namespace DorvaLin.App.Pages.Interfaces
{
    /// <summary>
    /// A root page that can show another page as its detail.
    /// </summary>
    public interface IAppPageBase
    {
        Task SetDetailPage(Page newPage);
    }
}

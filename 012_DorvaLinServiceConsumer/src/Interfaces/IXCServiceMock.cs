namespace DorvaLin.Service.Consumer.Interfaces
{
    /// <summary>
    /// Back end client that answers from a mock data set instead of the network.
    /// </summary>
    public interface IXCServiceMock : IXCService
    {
    }
}

namespace ADVANTAGELib
{
    /// <summary>
    /// A session with a SiPass server: connect to the server it names, log an operator on, and
    /// reach the server's managers. No GUID is known for it.
    /// </summary>
    public interface IAdvSession
    {
        string ServerName { get; set; }
        void Connect();
        void Logon(string user, string password, AdvLogonFlags flags, int reserved);
        void Logoff();
        void Disconnect();
        IAdvServer Server { get; }
    }
}

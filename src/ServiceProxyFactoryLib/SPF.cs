namespace Client.Exp.ShareClass.ServiceProxyFactoryLib
{
    /// <summary>
    /// SPF as the screens of this namespace name it (ServiceProxyFactoryLib.SPF); it hands on to Client.Pub's.
    /// </summary>
    public static class SPF
    {
        public static T Create<T>(string name)
        {
            return Client.Pub.ServiceProxyFactoryLib.SPF.Create<T>(name);
        }
    }
}

namespace Client.Pub
{
    /// <summary>
    /// The user who works with the program.
    /// </summary>
    public class UserInfo
    {
        public int CompanyID { get; set; }
        public string CompanyName { get; set; }
        public int EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public int NETTYPE { get; set; }
        public string PopedomString { get; set; }
    }

    /// <summary>
    /// Hands out the current user.
    /// </summary>
    public class GetUserInfo
    {
        /// <summary>
        /// The current user and the key of the cache tables.
        /// </summary>
        public class GetCurUserInfo
        {
            public static string DECKey = "";

            public static UserInfo UserInfo = new UserInfo();
        }
    }
}

namespace Client.Pub.Tools
{
    /// <summary>
    /// Small helpers of the client.
    /// </summary>
    public static class ClientTools
    {
        /// <summary>
        /// Tells whether the user holds a permission.
        /// The permission string lists the user's permission numbers separated by commas, e.g. "1,2,118".
        /// </summary>
        public static bool PopedomCheck(int number, string popedomString)
        {
            if (string.IsNullOrEmpty(popedomString))
            {
                return false;
            }
            foreach (string item in popedomString.Split(','))
            {
                if (item.Trim() == number.ToString())
                {
                    return true;
                }
            }
            return false;
        }
    }
}

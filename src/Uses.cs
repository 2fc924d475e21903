namespace Common
{
    /// <summary>The user signed in to the program; the host sets it at login.</summary>
    public static class Uses
    {
        public static string Account = "";
    }
}

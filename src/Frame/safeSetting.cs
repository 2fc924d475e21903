namespace Frame
{
    public static class safeSetting
    {
        /// <summary>Offset added to the registration seed.</summary>
        public static int xor_add = 0;
    }
}

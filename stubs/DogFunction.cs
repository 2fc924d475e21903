// Stand-in for the USB dongle (a device that can't be had here): it finds no dongle, so
// every check that asks for one fails.
namespace Frame
{
    public static class DogFunction
    {
        public static int FindDog() { return 0; }
        public static bool OpenDog() { return false; }
        public static bool Check_UserPin() { return false; }
        public static void CloseDog() { }
        public static object Hard_MD5(int index, string seed) { return null; }
        public static object Soft_MD5(string seed, string salt) { return null; }
    }
}

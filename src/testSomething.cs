/*
 * Decides whether the program counts as registered and supplies a clock value that never falls
 * before a reference time. dai_ma_right accepts a fixed registration type outright. Otherwise it
 * checks a number derived from decrypted uuu against one stored in rrr, and on mismatch or any
 * error falls back to gou_cuo_wu's dongle test; uuu and rrr must be set first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace Common
{
	public static class testSomething
	{
		private const string RegTypeUnchecked = "REG_TYPE_PLACEHOLDER";

		private const string CryptKey = "CRYPT_KEY_PLACEHOLDER";

		private const string DogSeed = "DOG_SEED_PLACEHOLDER";

		private const string DogSalt = "DOG_SALT_PLACEHOLDER";

		private const string FallbackSystemPath = "SYSTEM_PATH_PLACEHOLDER";

		private const string InstallSecondsKey = "REG_KEY_PLACEHOLDER";

		private const string BaseDate = "BASE_DATE_PLACEHOLDER";

		public static string uuu = "";

		public static string rrr = "";

		public static bool _testHenHao = true;

		public static bool _tested = false;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool dai_ma_right()
		{
			if (object.Equals(Frame.global_Set.reg_type, RegTypeUnchecked))
			{
				return true;
			}
			bool result;
			try
			{
				Frame.SymmetryCrypt symmetryCrypt = new Frame.SymmetryCrypt(CryptKey);
				string text = (string)symmetryCrypt.DecryptString(testSomething.uuu);
				string text2 = (string)symmetryCrypt.DecryptString(testSomething.rrr);
				string[] array = text.Split(new char[]
				{
					'-'
				});
				string[] array2 = text2.Split(new char[]
				{
					'-'
				});
				// The first string's third dash field, XORed with 667981 plus xor_add, seeds
				// Random; a field of "0" gives 667981 plus xor_add. The same seed gives the same
				// Next value (10000 to 99998), which the second string's third field must equal.
				int num = Convert.ToInt32(array[2]) ^ 667981;
				num += Frame.safeSetting.xor_add;
				Random random = new Random(num);
				bool flag = object.Equals(array2[2], random.Next(10000, 99999).ToString());
				if (flag)
				{
					result = true;
				}
				else
				{
					result = !testSomething.gou_cuo_wu();
				}
			}
			catch
			{
				result = !testSomething.gou_cuo_wu();
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool gou_cuo_wu()
		{
			// Returns true on every failure or exception; false only when the dongle's hardware
			// MD5 equals the software MD5.
			try
			{
				if (Frame.DogFunction.FindDog() < 1)
				{
					return true;
				}
				if (!Frame.DogFunction.OpenDog())
				{
					return true;
				}
				if (!Frame.DogFunction.Check_UserPin())
				{
					Frame.DogFunction.CloseDog();
					return true;
				}
				string a = (string)Frame.DogFunction.Hard_MD5(1, DogSeed);
				string b = (string)Frame.DogFunction.Soft_MD5(DogSeed, DogSalt);
				Frame.DogFunction.CloseDog();
				if (object.Equals(a, b))
				{
					return false;
				}
				return true;
			}
			catch
			{
				return true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime getNow_RRQQ()
		{
			DateTime xXTT_RRQQ = getXXTT_RRQQ();
			DateTime result;
			// Taking the later value means a clock set back before the reference time yields the
			// reference time.
			if (xXTT_RRQQ > DateTime.Now)
			{
				result = xXTT_RRQQ;
				return result;
			}
			result = DateTime.Now;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static DateTime getXXTT_RRQQ()
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.System);
			if (text.Length < 3)
			{
				text = Environment.SystemDirectory;
			}
			if (text.Length < 3)
			{
				text = FallbackSystemPath;
			}
			if (Directory.Exists(text))
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(text);
				return directoryInfo.CreationTime;
			}
			// Reached only when no system folder exists: registry seconds are added to BaseDate,
			// and a result before 2000 falls back to now.
			int num = Frame.CommonX.LoadRegInt(InstallSecondsKey);
			DateTime result = DateTime.Parse(BaseDate).AddSeconds((double)num);
			if (result.Year < 2000)
			{
				result = DateTime.Now;
			}
			return result;
		}
	}
}

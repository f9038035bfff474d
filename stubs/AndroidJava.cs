/*
 * Stand-in for the Android device side that Unity reaches through AndroidJavaClass and
 * AndroidJavaObject: UnityPlayer's currentActivity, and the advertising-ID plugin, whose
 * getIdThread answers the device's advertising ID held here.
 */
namespace UnityEngine
{
	public class AndroidJavaObject
	{
		/// <summary>
		/// The device's advertising ID; the example or a test may set another.
		/// </summary>
		public static string advertisingId = "38400000-8cf0-11bd-b23e-10b96e40000d";

		public AndroidJavaObject(string className, params object[] args)
		{
		}

		/// <summary>
		/// The one Java method the scripts call is the plugin's getIdThread.
		/// </summary>
		public T Call<T>(string methodName, params object[] args)
		{
			return (T)(object)AndroidJavaObject.advertisingId;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}

		/// <summary>
		/// The one static field the scripts read is UnityPlayer's currentActivity.
		/// </summary>
		public T GetStatic<T>(string fieldName)
		{
			return (T)(object)new AndroidJavaObject(fieldName);
		}
	}
}

// Stand-in for Unity's bridge to Android's Java classes. The device is this machine: the only
// class is java/util/Locale, and a locale is .NET's CultureInfo.
using System;
using System.Globalization;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		private readonly CultureInfo locale;

		internal AndroidJavaObject(CultureInfo locale)
		{
			this.locale = locale;
		}

		public T Call<T>(string methodName, params object[] args)
		{
			if (methodName != "getDisplayLanguage") {throw new ArgumentException("java/util/Locale has no method " + methodName);}
			CultureInfo language = locale.IsNeutralCulture ? locale : locale.Parent;
			return (T)(object)language.EnglishName;
		}
	}

	public class AndroidJavaClass
	{
		private static readonly CultureInfo US = CultureInfo.GetCultureInfo("en-US");

		public AndroidJavaClass(string className)
		{
			if (className != "java/util/Locale") {throw new ArgumentException("no Java class " + className);}
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			if (methodName != "getDefault") {throw new ArgumentException("java/util/Locale has no method " + methodName);}
			// As in Java, the POSIX C locale (.NET's invariant culture) is taken for en_US.
			CultureInfo current = CultureInfo.CurrentCulture;
			return (T)(object)new AndroidJavaObject(current.Equals(CultureInfo.InvariantCulture) ? US : current);
		}

		public T GetStatic<T>(string fieldName)
		{
			if (fieldName != "US") {throw new ArgumentException("java/util/Locale has no field " + fieldName);}
			return (T)(object)new AndroidJavaObject(US);
		}
	}
}

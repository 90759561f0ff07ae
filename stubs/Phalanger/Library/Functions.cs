// Part of the stand-in for the Phalanger runtime, written from the callers in 002_PHP/src
// (own code, not the maker's): str_replace, substr, array_key_exists, count and is_array.
using System;
using PHP.Core;
using PHP.Library.Xml;

namespace PHP.Library
{
	/// <summary>PHP's string functions that the server calls.</summary>
	public static class PhpStrings
	{
		/// <summary>str_replace($search, $replace, $subject) for string arguments (case-sensitive).</summary>
		public static object Replace(object searchOrSearches, object replacementOrReplacements, object subjectOrSubjects)
		{
			string subject = PHP.Core.Convert.ObjectToString(subjectOrSubjects);
			string search = PHP.Core.Convert.ObjectToString(searchOrSearches);
			if (string.IsNullOrEmpty(search)) return subject;
			return subject.Replace(search, PHP.Core.Convert.ObjectToString(replacementOrReplacements));
		}

		/// <summary>substr($str, $offset, $length) with PHP 5's rules: negative offset counts from the
		/// end, negative length stops that many characters before the end, and null (false) when the
		/// offset is at or past the end or the length cuts before the start.</summary>
		public static string Substring(object str, int offset, int length)
		{
			string s = PHP.Core.Convert.ObjectToString(str);
			int n = s.Length;
			if (length < 0 && -length > n) return null;
			if (length > n) length = n;
			if (offset > n) return null;
			if (offset < 0 && -offset > n) offset = 0;
			if (length < 0 && length + n - offset < 0) return null;
			if (offset < 0) offset = System.Math.Max(0, n + offset);
			if (length < 0) length = System.Math.Max(0, n - offset + length);
			if (offset >= n) return null;
			if (offset + length > n) length = n - offset;
			return s.Substring(offset, length);
		}
	}

	/// <summary>PHP's array functions that the server calls.</summary>
	public static class PhpArrays
	{
		/// <summary>array_key_exists($key, $array): null is the key "", "5" is 5.</summary>
		public static bool KeyExists(object key, PhpArray array)
		{
			if (array == null) {
				PhpException.Throw(PhpError.Warning, "array_key_exists() expects parameter 2 to be array, null given");
				return false;
			}
			if (key is PhpReference) key = ((PhpReference)key).Value;
			if (key == null) key = "";
			if (!(key is int || key is long || key is string)) {
				PhpException.Throw(PhpError.Warning, "array_key_exists(): The first argument should be either a string or an integer");
				return false;
			}
			return array.ContainsKey(key);
		}

		/// <summary>key_exists, the old alias of array_key_exists.</summary>
		public static bool KeyExistsObsolete(object key, PhpArray array)
		{
			return KeyExists(key, array);
		}
	}

	/// <summary>PHP's variable functions that the server calls.</summary>
	public static class PhpVariables
	{
		/// <summary>count($var): the entries of an array, the elements of a SimpleXML element list,
		/// 0 for null and 1 for anything else.</summary>
		public static int Count(object variable)
		{
			if (variable is PhpReference) variable = ((PhpReference)variable).Value;
			if (variable == null) return 0;
			if (variable is PhpArray) return ((PhpArray)variable).Count;
			if (variable is SimpleXMLElement) return ((SimpleXMLElement)variable).ElementCount;
			return 1;
		}

		/// <summary>is_array($var).</summary>
		public static bool IsArray(object variable)
		{
			if (variable is PhpReference) variable = ((PhpReference)variable).Value;
			return variable is PhpArray;
		}
	}
}

// Namespaces the server's files import without using anything from them.
namespace PHP.Library.DB { internal static class NamespaceMarker { } }
namespace PHP.Library.Globalization { internal static class NamespaceMarker { } }
namespace PHP.Library.Math { internal static class NamespaceMarker { } }
namespace PHP.Library.Resources { internal static class NamespaceMarker { } }
namespace PHP.Library.Session { internal static class NamespaceMarker { } }
namespace PHP.Library.SPL { internal static class NamespaceMarker { } }
namespace PHP.Library.Strings { internal static class NamespaceMarker { } }
namespace PHP.Library.Variables { internal static class NamespaceMarker { } }

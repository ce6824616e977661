/*
 * Validates and trims strings against ASCII ranges for letters, digits and a few separators. The
 * checks return false at the first character they reject, and the cleaners cut the string off at
 * the first character they do not keep.
 */
using System;

namespace sif.common.util
{
	public class TypeChecker
	{
		public static bool IsAlpha(String s)
		{
			char[] chars;
			char c;
			chars = s.ToCharArray();
			for(int i = 0; i < chars.Length; i++ )
			{
				c = chars[i];
				// Accepts only ASCII A-Z, a-z and 0-9; each parenthesised pair is true outside one
				// range, so only a char outside all three ranges is rejected.
				if((c <= '@' || c >='[') &&
					(c <= '`' || c >='{') &&
					(c <= '/' || c >= ':'))
					return false;

			}
			return true;
		}
		public static bool IsAlphaWithBarAndDash(String s)
		{
			char[] chars;
			char c;
			chars = s.ToCharArray();
			for(int i = 0; i < chars.Length; i++ )
			{
				c = chars[i];
				if (!IsAlphaWithBarAndDash(c))
					return false;

			}
			return true;
		}
		public static bool IsAlphaWithBarAndDash(char c)
		{
			// Uses the same ranges as IsAlpha, except the digit range starts after '.', so '/'
			// also passes, and '-' is accepted too.
			if((c <= '@' || c >='[') &&
				(c <= '`' || c >='{') &&
				(c <= '.' || c >= ':') &&
				c != '-')
				return false;

			return true;
		}

		public static bool IsAlpha(char c)
		{
			if((c <= '@' || c >='[') &&
				(c <= '`' || c >='{') &&
				(c <= '/' || c >= ':'))
				return false;

			return true;
			
		}
		
		public static bool IsPositiveNumber(String s)
		{
			char[] chars;
			char c;
			// Empty or whitespace-only text is rejected; otherwise only ASCII digits pass, so
			// signs and separators fail.
			if(s.Trim().Equals(string.Empty))
				return false;

			chars = s.ToCharArray();
			for(int i = 0; i < chars.Length; i++)
			{
				c = chars[i];
				if((c <= '/' || c >= ':') )
					return false;
			}
			return true;
		}

		public static bool IsPositiveDecimal(String s)
		{
			char[] chars;
			int ocurrencias = 0;
			char c;

			if(s.Trim().Equals(string.Empty))
				return false;

			chars = s.ToCharArray();

			for(int i = 0; i < chars.Length; i++)
			{
				c = chars[i];
				if(ocurrencias > 1)
					return false;

				// Digits and at most one comma pass; a second comma raises the count to 2, which
				// fails the final check.
				if(c == ',')
					ocurrencias ++;
				
				if((c <= '/' || c >= ':') &&
					(c != ',') )
					return false;

			}
			return ocurrencias <= 1;
		}

		public static string RemoveNonDecimalValues(String s)
		{

			int withDecimals = 0;
			char[] chars;
			char c;

			if(s.Trim().Equals(string.Empty))
				return s;

			if (s.Contains(","))
			{
				// Keeps at most three digits after the last comma: "12,3456" has length 7 with the
				// comma at index 2, so Substring(0,6) gives "12,345".
				if(s.Length-1 == s.LastIndexOf(","))				
					s= s.Substring(0,s.Length);
				else if(s.Length-3 == s.LastIndexOf(","))
					s= s.Substring(0,(s.LastIndexOf(","))+3);
				else if(s.Length >= s.LastIndexOf(",")+4)
					s= s.Substring(0,(s.LastIndexOf(","))+4);
			}

			if (s.Contains("."))
			{
				if(s.Length-1 == s.LastIndexOf("."))				
					s= s.Substring(0,s.Length);
				else if(s.Length-3 == s.LastIndexOf("."))
					s= s.Substring(0,(s.LastIndexOf("."))+3);
				else  if(s.Length >= s.LastIndexOf(".")+4)
					s= s.Substring(0,(s.LastIndexOf("."))+4);
			}
			
			
			chars = s.ToCharArray();
			for(int i = 0;i<chars.Length;i++)
			{
				c = chars[i];
				if(c == ',' || c == '.')
				{
					if(withDecimals > 0)
						s = s.Remove(s.LastIndexOf(c),1);
					withDecimals ++;
				}
				
				if((c <= '/' || c >= ':') &&
					(c != ',') &&  c != '.')
					return s.Remove(s.IndexOf(c));

			}

			return s;

		}

		public static string RemoveDecimalValues(String s)
		{
			char[] chars;
			char c;

			if(s.Trim().Equals(string.Empty))
				return s;

			chars = s.ToCharArray();
			for(int i = 0; i <chars.Length; i++)
			{
				c = chars[i];
				// Returns the leading run of digits: in "123,45" the comma is the first non-digit,
				// so the result is "123".
				if((c <= '/' || c >= ':'))
					return s.Remove(s.IndexOf(c));

			}

			return s;
		}
	}
}

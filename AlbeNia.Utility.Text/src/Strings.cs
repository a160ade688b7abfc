using System;

namespace AlbeNia.Utility.Text
{
	public class Strings
	{
		public Strings()
		{
		}

		public static string replaceNewLines(string s) {
			// Splitting "a\nb" gives two parts, rejoined as "a" + NewLine + "b"; a trailing "\n"
			// becomes a trailing NewLine.
			string[] arr = s.Split('\n');
			string result="";
			if (arr.Length>0) {
				result=arr[0];
				for (int i=1;i<arr.Length;i++) {
					result+=Environment.NewLine+arr[i];
				}
				return result;
			} 
			return s;
		}

		public static string replaceMSNewLines(string s) {
			string result="";
			string tmp=s;
			while (tmp.Length>0) {
				int l=tmp.IndexOf(Environment.NewLine,0,tmp.Length);
				if (l<0) {
					result+=tmp;
					break;
				}
				string front=tmp.Substring(0,l);
				Console.WriteLine("Front: "+front);
				// Skips past the whole match, whatever the length of Environment.NewLine.
				tmp=tmp.Substring(l+Environment.NewLine.Length);
				Console.WriteLine("Rear: "+tmp);
				result+=front+'\n';
			}
			return result;
		}

		public static void printStrings(string s) {
			string[] arr = s.Split('\n');
			for (int i=0;i<arr.Length;i++) {
				Console.WriteLine(arr[i]);
			}
		}

		/**
		* Accepts:
		* All letters and digits.
		* Spaces.
		* Punctuation and symbols, but no slashes, colons, asterisks, question marks, angle brackets, or quotes.
		* Not accepted:
		* Control characters.
		*/
		public static bool isValidFileName(string s) {
			string noAllowed="/\\:*?\"<>";
			// Names of only whitespace are rejected before any character is checked.
			if (s==null || s.Trim()=="") {
				return false;
			}
			bool isValid=true;
			for (int i=0;i<s.Length;i++) {
				if (!Char.IsLetterOrDigit(s[i])) {
					if (Char.IsControl(s[i])) {
						isValid=false;
						break;
					} else if (Char.IsPunctuation(s[i]) || Char.IsSymbol(s[i])) {
						int idx=noAllowed.IndexOf(s[i]);
						// Once false, isValid stays false; the scan continues, and only a control
						// character stops it early.
						isValid=(isValid && (idx<0));
					}
				}
			}
			return isValid;
		}
	}
}

// Stand-in for the Haxe C# standard library (Std, Math, StringTools, EReg): written from this project's callers.
public static class Std {
	public static string @string(object v) {
		if (v == null) return "null";
		if (v is string) return (string) v;
		if (v is bool) return (bool) v ? "true" : "false";
		if (v is double || v is float) {
			double d = System.Convert.ToDouble(v);
			if (double.IsNaN(d)) return "NaN";
			if (double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
			if (d == System.Math.Floor(d) && System.Math.Abs(d) < 1e15) return ((long) d).ToString(System.Globalization.CultureInfo.InvariantCulture);
			return d.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
		}
		if (v is System.IFormattable) return ((System.IFormattable) v).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
		if (v is global::haxe.lang.HxObject) {
			System.Reflection.MethodInfo m = v.GetType().GetMethod("toString", System.Type.EmptyTypes);
			if (m != null) return global::haxe.lang.Runtime.toString(m.Invoke(v, null));
		}
		return v.ToString();
	}

	public static global::haxe.lang.Null<int> parseInt(string x) {
		System.Text.RegularExpressions.Match m = x == null ? null : System.Text.RegularExpressions.Regex.Match(x, "^\\s*([+-]?)(?:0[xX]([0-9a-fA-F]+)|([0-9]+))");
		if (m == null || !m.Success) return default(global::haxe.lang.Null<int>);
		bool hex = m.Groups[2].Success;
		long v = 0;
		foreach (char c in hex ? m.Groups[2].Value : m.Groups[3].Value) v = unchecked(v * (hex ? 16 : 10) + System.Convert.ToInt32(c.ToString(), 16));
		return new global::haxe.lang.Null<int>(unchecked((int) (m.Groups[1].Value == "-" ? -v : v)), true);
	}

	public static double parseFloat(string x) {
		System.Text.RegularExpressions.Match m = x == null ? null : System.Text.RegularExpressions.Regex.Match(x, "^\\s*[+-]?(?:[0-9]+\\.?[0-9]*|\\.[0-9]+)(?:[eE][+-]?[0-9]+)?");
		return m != null && m.Success ? double.Parse(m.Value, System.Globalization.CultureInfo.InvariantCulture) : double.NaN;
	}

	public static int @int(double x) {
		return (int) x;
	}

	public static int random(int x) {
		return x <= 0 ? 0 : global::Math.rand.Next(x);
	}
}


public static class Math {
	public static readonly double PI = System.Math.PI;
	public static System.Random rand = new System.Random();

	public static int round(double x) {
		return (int) System.Math.Floor(x + 0.5);
	}

	public static bool isNaN(double x) {
		return double.IsNaN(x);
	}
}


public static class StringTools {
	public static string lpad(string s, string c, int l) {
		if (c.Length == 0) return s;
		while (s.Length < l) s = c + s;
		return s;
	}
}


public class EReg {
	System.Text.RegularExpressions.Regex r;
	bool g;
	System.Text.RegularExpressions.Match m;
	string last;

	public EReg(string pattern, string options) {
		System.Text.RegularExpressions.RegexOptions o = System.Text.RegularExpressions.RegexOptions.None;
		if (options.Contains("i")) o |= System.Text.RegularExpressions.RegexOptions.IgnoreCase;
		if (options.Contains("m")) o |= System.Text.RegularExpressions.RegexOptions.Multiline;
		this.g = options.Contains("g");
		this.r = new System.Text.RegularExpressions.Regex(pattern, o);
	}

	public bool match(string s) {
		this.last = s;
		this.m = this.r.Match(s);
		return this.m.Success;
	}

	public string matched(int n) {
		return this.m.Groups[n].Success ? this.m.Groups[n].Value : null;
	}

	public string matchedRight() {
		return this.last.Substring(this.m.Index + this.m.Length);
	}

	public string replace(string s, string by) {
		return this.g ? this.r.Replace(s, by) : this.r.Replace(s, by, 1);
	}
}

// Stand-in for the Haxe C# runtime (field hash -> name table): written from this project's callers.
namespace haxe.lang {
	public static class FieldLookup {
		static readonly System.Collections.Generic.Dictionary<int, string> names = new System.Collections.Generic.Dictionary<int, string>();
		static bool scanned;
		// Names that occur only as DynamicObject keys in the generated code, never as C# members.
		const string keyNames = "b g h l r s t v cells checkCooldown className distance fileName homeType iconName label lineNumber methodName monolithRoom produces sfx sounds sourceType sourceX sourceY speed timestamp unlocked";

		static int calc(string s) {
			int h = 0;
			foreach (char c in s) h = unchecked(h * 223 + c);
			return h & 0x7FFFFFFF;
		}

		public static int hash(string s) {
			int h = calc(s);
			lock (names) names[h] = s;
			return h;
		}

		static void add(string s) {
			if (s.StartsWith("@")) s = s.Substring(1);
			names.TryAdd(calc(s), s);
		}

		public static string lookupHash(int hash) {
			string s;
			lock (names) {
				if (names.TryGetValue(hash, out s)) return s;
				// The Haxe runtime reads hash tables built by its compiler. This stub instead
				// fills its table once, on the first miss, from keyNames and from reflected member
				// names.
				if (!scanned) {
					scanned = true;
					foreach (string n in keyNames.Split(' ')) add(n);
					System.Collections.Generic.List<System.Reflection.Assembly> asms = new System.Collections.Generic.List<System.Reflection.Assembly>(System.AppDomain.CurrentDomain.GetAssemblies());
					asms.Sort((a, b) => fw(a).CompareTo(fw(b)));
					foreach (System.Reflection.Assembly a in asms) {
						System.Type[] ts;
						try { ts = a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { ts = e.Types; }
						foreach (System.Type t in ts) {
							if (t == null) continue;
							foreach (System.Reflection.MemberInfo m in t.GetMembers(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly)) {
								if (m.MemberType != System.Reflection.MemberTypes.Constructor && m.MemberType != System.Reflection.MemberTypes.NestedType) add(m.Name);
							}
						}
					}
					if (names.TryGetValue(hash, out s)) return s;
				}
			}
			// An unknown hash gives its decimal text here, where the Haxe runtime throws.
			return hash.ToString();
		}

		static bool fw(System.Reflection.Assembly a) {
			string n = a.GetName().Name;
			return a.IsDynamic || n.StartsWith("System") || n.StartsWith("Microsoft") || n == "mscorlib" || n == "netstandard";
		}
	}
}

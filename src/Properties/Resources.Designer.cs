namespace Sprawdzarka.Properties
{
	/// <summary>
	///   Klasa zasobu wymagająca ścisłego typu do wyszukiwania zlokalizowanych ciągów itp.
	/// </summary>
	// Ta klasa została automatycznie wygenerowana za pomocą narzędzia StronglyTypedResourceBuilder
	// za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
	// Aby dodać lub usunąć składową, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
	// z opcją /str lub ponownie utwórz projekt programu VS.
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public class Resources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}
		
		/// <summary>
		///   Zwraca buforowane wystąpienie elementu ResourceManager używanego przez tę klasę.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sprawdzarka.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Zastępuje bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
		///   przypadków przeszukiwania zasobów za pomocą tej klasy zasobu wymagającą ścisłego typu.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap applications_24 {
			get {
				object obj = ResourceManager.GetObject("applications_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Icon.
		/// </summary>
		public static System.Drawing.Icon comp_logo_1 {
			get {
				object obj = ResourceManager.GetObject("comp_logo_1", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap documents_24 {
			get {
				object obj = ResourceManager.GetObject("documents_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap exit {
			get {
				object obj = ResourceManager.GetObject("exit", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap logo_lorrerio_comp_centralna {
			get {
				object obj = ResourceManager.GetObject("logo_lorrerio_comp_centralna", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap lorrerio_com_logo_basic_0 {
			get {
				object obj = ResourceManager.GetObject("lorrerio_com_logo_basic_0", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap lorrerio_logo_basic_0 {
			get {
				object obj = ResourceManager.GetObject("lorrerio_logo_basic_0", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Icon.
		/// </summary>
		public static System.Drawing.Icon nquire200_24 {
			get {
				object obj = ResourceManager.GetObject("nquire200_24", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Icon.
		/// </summary>
		public static System.Drawing.Icon nquire200_r24 {
			get {
				object obj = ResourceManager.GetObject("nquire200_r24", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Icon.
		/// </summary>
		public static System.Drawing.Icon nquire200_y24 {
			get {
				object obj = ResourceManager.GetObject("nquire200_y24", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap ostrzezenie {
			get {
				object obj = ResourceManager.GetObject("ostrzezenie", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap paste_24 {
			get {
				object obj = ResourceManager.GetObject("paste_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap sprawdzarka_newland_nquire200 {
			get {
				object obj = ResourceManager.GetObject("sprawdzarka_newland_nquire200", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap system_search_128 {
			get {
				object obj = ResourceManager.GetObject("system-search-128", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap system_search_22 {
			get {
				object obj = ResourceManager.GetObject("system-search-22", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
		/// </summary>
		public static System.Drawing.Bitmap undo_24 {
			get {
				object obj = ResourceManager.GetObject("undo_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}

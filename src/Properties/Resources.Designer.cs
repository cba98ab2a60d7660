namespace TrioAlignment.Properties
{
	/// <summary>
	/// A strongly-typed resource class, for looking up the images of Resources.resx.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources()
		{
		}

		/// <summary>
		/// Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new global::System.Resources.ResourceManager("TrioAlignment.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// Overrides the current thread's CurrentUICulture property for all resource lookups.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Box
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Box", resourceCulture))); }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Control
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Control", resourceCulture))); }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Frame
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Frame", resourceCulture))); }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Menu
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Menu", resourceCulture))); }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Player1
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Player1", resourceCulture))); }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Player2
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Player2", resourceCulture))); }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Report
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Report", resourceCulture))); }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Token1
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Token1", resourceCulture))); }
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static global::System.Drawing.Bitmap Token2
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Token2", resourceCulture))); }
		}
	}
}

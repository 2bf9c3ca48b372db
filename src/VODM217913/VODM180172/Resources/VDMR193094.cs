namespace VODM217913.VODM180172.Resources
{
	/// <summary>Map of the part's hidden strings by name. The strings are hidden: every name gives string.Empty.</summary>
	internal sealed class VDMR193094
	{
		internal static readonly VDMR193094 Instance = new VDMR193094();

		internal string this[string name]
		{
			get { return string.Empty; }
		}
	}
}

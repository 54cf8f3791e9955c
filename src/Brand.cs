/*
 * Lists the brands whose page the more-apps button can open.
 */
namespace AssemblyCSharp
{
	public enum Brand
	{
		SolviTia,
		ObneTro
	}
}

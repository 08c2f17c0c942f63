namespace Solrozo.BaseUI.Component
{
	/// <summary>
	/// Contains label key translation Impact directory.
	/// </summary>
	public enum TranslateLabelField : long
	{
		NotYetTranslated = 0,
	}
}

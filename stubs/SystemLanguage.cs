// Stand-in for the engine's operating-system language.
namespace UnityEngine
{
	public enum SystemLanguage {Chinese, ChineseSimplified, English, French, German, Italian, Japanese, Polish, Portuguese, Russian, Spanish, Unknown}
}

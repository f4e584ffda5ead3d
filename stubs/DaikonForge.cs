// Stand-ins for the Daikon Forge GUI's atlas and font; the game only holds references to them.
using UnityEngine;

public class dfAtlas : MonoBehaviour
{
}

public class dfFontBase : MonoBehaviour
{
}

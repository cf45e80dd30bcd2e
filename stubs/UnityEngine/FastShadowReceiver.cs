// Stand-in for the outside library "Fast Shadow Receiver" (not served by any registry): its two
// component types are only named as property types by the game's scripts.
using UnityEngine;

namespace FastShadowReceiver
{
	public class LightProjector : MonoBehaviour { }

	public class InfinitePlaneShadowReceiver : MonoBehaviour { }
}

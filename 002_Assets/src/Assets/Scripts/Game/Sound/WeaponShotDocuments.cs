/*
 * Empty subclasses giving weapon shots their own prefab, clip, source and event types.
 */
namespace Assets.Scripts.Game.Sound {
	public class AudioSourcePrefabWeaponShot : AudioSourcePrefabDocument { }

	public class AudioClipWeaponShot : AudioClipDocument { }

	public class AudioSourceWeaponShot : AudioSourceDocument<AudioClipWeaponShot, AudioSourcePrefabWeaponShot> { }

	public class WeaponShoot : SoundEventDocument<AudioSourceWeaponShot> { }
}

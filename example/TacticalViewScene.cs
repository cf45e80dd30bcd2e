using System;
using Assets.Scripts.Game.ActionScripts;
using Assets.Scripts.Game.Sound;
using Evrino.MadDogs.Game.Events;
using Evrino.MadDogs.GameParameters;
using Game.Tactical.View;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// The scene the host builds in code (Unity would load it): a tactical view with the owner (Id 1) on tile (0, 0),
	/// the target (Id 2) on the tile given and a bystander (Id 3) on the tile after it, each with the weapon
	/// controller "Rifle". The tests build the same scene.
	/// </summary>
	public class TacticalViewScene
	{
		public readonly TacticalViewInstance View;
		public readonly Character Owner, Target, Bystander;
		public readonly RuntimeAnimatorController Rifle = new RuntimeAnimatorController("Rifle", 2);

		public TacticalViewScene(Int32 targetX, Int32 targetY)
		{
			View = new GameObject("TacticalView").AddComponent<TacticalViewInstance>();
			View.hudManager = View.gameObject.AddComponent<HUDManager>();
			View.animationSoundPlayer = new AnimationSoundPlayer();
			Owner = Add(1, 0, 0);
			Target = Add(2, targetX, targetY);
			Bystander = Add(3, targetX, targetY + 1);
			Target.IsEnemy = Bystander.IsEnemy = true;
		}

		Character Add(Int32 id, Int32 x, Int32 y)
		{
			var body = new GameObject("Character " + id);
			body.transform.SetParent(View.transform, false);
			body.AddComponent<Animator>();
			body.AddComponent<CharacterMovement>();
			var animation = body.AddComponent<CharacterAnimation>();
			animation.torso = Child(body.transform, "Torso", new Vector3(0f, 1.2f, 0f));
			var holders = body.AddComponent<BodyHolders>();
			holders.RightHand = Child(animation.torso, "RightHand", new Vector3(0.3f, 0f, 0.3f));
			holders.LeftHand = Child(animation.torso, "LeftHand", new Vector3(-0.3f, 0f, 0.3f));
			var weapon = new GameObject("Rifle").AddComponent<RangeWeapon>();
			weapon.animatorController = Rifle;
			weapon.transform.SetParent(holders.RightHand, false);
			body.AddComponent<WeaponManager>().CurrentWeapon = weapon;
			var character = body.AddComponent<Character>();
			character.Id = id;
			character.targetAim = animation.torso;
			character.SetPositionOrtho(new Vector3(x, y), true);
			animation.SetController(Rifle, "Idle", 0);
			return character;
		}

		/// <summary>An ability on the owner, with its template id and its own animator controller.</summary>
		public T AddAbility<T>(String templateId) where T : BaseAbilityBehaviour
		{
			var ability = Owner.gameObject.AddComponent<T>();
			ability.templateId = templateId;
			ability._controller = new RuntimeAnimatorController(templateId, 2);
			return ability;
		}

		/// <summary>What an ability does to the target: damage, an applied effect, a status, and its death if told.</summary>
		public static EventTarget Hit(String id, Int32 hitPoints, Int32 armorPoints, Boolean dies)
		{
			var hit = new EventTarget { Id = id, HitPoints = hitPoints, ArmorPoints = armorPoints };
			hit.appliedEffects.Add(new AppliedEffect { TargetId = id, TemplateId = "Bleeding" });
			hit.statusEffects.Add(new StatusEffect { TargetId = id, TemplateId = "Stun", Turns = 2 });
			if (dies)
				hit.deathEvent = new EventWrapper { sourceId = "1", targetId = id, evt = new EntityHasDiedEvent() };
			return hit;
		}

		public static EventWrapper AbilityEvent(String templateId, String targetId, Point position, params EventTarget[] targets)
		{
			var e = new AbilityIsUsedEvent { AbilityTemplateId = templateId, TargetPosition = position };
			e.Targets.AddRange(targets);
			return new EventWrapper { sourceId = "1", targetId = targetId, evt = e };
		}

		public static Transform Child(Transform parent, String name, Vector3 localPosition)
		{
			var child = new GameObject(name).transform;
			child.SetParent(parent, false);
			child.localPosition = localPosition;
			return child;
		}

		/// <summary>A prop prefab: a game object with the component and an aim point in front.</summary>
		public static T Prop<T>(String name) where T : Component
		{
			var prop = new GameObject(name).AddComponent<T>();
			var weapon = prop as RangeWeapon;
			if (weapon != null)
				weapon.aim = Child(prop.transform, "Muzzle", new Vector3(0f, 0f, 0.4f));
			return prop;
		}
	}
}

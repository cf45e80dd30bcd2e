/*
 * Declares an ability that can be toggled and tested against a target ortho cell.
 */
using UnityEngine;

namespace Game.Tactical.View
{
	public interface IOperativeAbility
	{
		void Activate();
		void Deactivate();

		bool CanShotAtCell(Vector3 ortho);
	}
}

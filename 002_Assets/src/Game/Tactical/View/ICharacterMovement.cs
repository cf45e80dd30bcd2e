/*
 * Declares the movement contract for a tactical character view: current, previous and target
 * positions in ortho space, local position access, and busy or moving flags. Move takes path
 * points and returns a SequenceOfAction to run, while completion and per-step notifications arrive
 * through the two events.
 */
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>
    /// The flag passed back tells listeners whether the finished move counted as an active action.
    /// </summary>
    public delegate void OnMovementComplete(bool isActiveAction);

	public interface ICharacterMovement 
	{
        Vector3 orthoPosition { get; set; }

        Vector3 prevOrthoPosition { get; set; }

        Vector3 targetOrthoPosition { get; set; }

        bool IsMoving { get; }
        bool IsBusy { get; }

        bool IsForceRun { get; set; }

        event OnMovementComplete OnMovementCompleteCallback;
        event OnStepEvent OnStep;

        [System.Obsolete]
        SequenceOfAction.ActionStatus Rotate(float angle);
        SequenceOfAction Move(Vector3[] pathpoints, Vector3 nearEnemyTargetOrthoPos);
        void SetLocalPosition(Vector3 pos, bool first = false);
        Vector3 GetLocalPosition();
        void SetPositionOrtho(Vector3 ortho, bool first = false);
        void DiagonalPosition();
	}
}

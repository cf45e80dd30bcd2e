using System;
using Evrino.UtilityHelpers;
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>Raised when a moving character reaches the next tile of its path.</summary>
    public delegate void OnStepEvent(Vector3 orthoPosition);

    /// <summary>
    /// Moves a character over the grid of the tactical view, frame by frame: it walks, or runs
    /// while IsForceRun is set, from tile to tile along the path, facing where it goes.
    /// </summary>
    public class CharacterMovement : MonoBehaviour, ICharacterMovement
    {
        /// <summary>Tiles a second.</summary>
        public float walkSpeed = 2f;
        public float runSpeed = 4f;
        /// <summary>Degrees a second when turning in place.</summary>
        public float turnSpeed = 360f;

        public Vector3 orthoPosition { get; set; }
        public Vector3 prevOrthoPosition { get; set; }
        public Vector3 targetOrthoPosition { get; set; }

        public bool IsMoving { get; private set; }
        public bool IsBusy { get; private set; }
        public bool IsForceRun { get; set; }

        public event OnMovementComplete OnMovementCompleteCallback;
        public event OnStepEvent OnStep;

        [Obsolete]
        public SequenceOfAction.ActionStatus Rotate(float angle)
        {
            Quaternion rotation = Quaternion.Euler(0f, angle, 0f);
            transform.localRotation = Quaternion.RotateTowards(transform.localRotation, rotation, turnSpeed * Time.deltaTime);
            IsBusy = Quaternion.Angle(transform.localRotation, rotation) != 0f;
            return IsBusy ? SequenceOfAction.ActionStatus.Repeat : SequenceOfAction.ActionStatus.Next;
        }

        /// <summary>
        /// The steps that move along the path points, one tile after the other, then face the
        /// enemy near the end (when it is not the end itself).
        /// </summary>
        public SequenceOfAction Move(Vector3[] pathpoints, Vector3 nearEnemyTargetOrthoPos)
        {
            SequenceOfAction action = new SequenceOfAction();
            action.Add(new SequenceOfAction.QAction(() =>
            {
                IsMoving = true;
                IsBusy = true;
                return SequenceOfAction.ActionStatus.Next;
            }));

            foreach (Vector3 point in pathpoints)
            {
                action.Add(new SequenceOfAction.QAction(() =>
                {
                    targetOrthoPosition = point;
                    Vector3 unit = TileMath.OrthoToUnit(point);
                    transform.localRotation = Quaternion.Euler(0f, TileMath.GetSideAngle(orthoPosition, point, TileMath.Forward), 0f);
                    float speed = (IsForceRun ? runSpeed : walkSpeed) * TileMath.TileSize;
                    transform.localPosition = Vector3.MoveTowards(transform.localPosition, unit, speed * Time.deltaTime);
                    if (transform.localPosition != unit)
                        return SequenceOfAction.ActionStatus.Repeat;

                    prevOrthoPosition = orthoPosition;
                    orthoPosition = point;
                    if (OnStep != null)
                        OnStep(point);
                    return SequenceOfAction.ActionStatus.Next;
                }));
            }

            action.Add(new SequenceOfAction.QAction(() =>
            {
                if (nearEnemyTargetOrthoPos != orthoPosition)
                    transform.localRotation = Quaternion.Euler(0f, TileMath.GetSideAngle(orthoPosition, nearEnemyTargetOrthoPos, TileMath.Forward), 0f);
                IsMoving = false;
                IsBusy = false;
                if (OnMovementCompleteCallback != null)
                    OnMovementCompleteCallback(true);
                return SequenceOfAction.ActionStatus.NextFrame;
            }));
            return action;
        }

        public void SetLocalPosition(Vector3 pos, bool first = false)
        {
            transform.localPosition = pos;
        }

        public Vector3 GetLocalPosition()
        {
            return transform.localPosition;
        }

        /// <summary>Puts the character on the tile; the first placement is also its previous tile.</summary>
        public void SetPositionOrtho(Vector3 ortho, bool first = false)
        {
            if (first)
                prevOrthoPosition = ortho;
            orthoPosition = ortho;
            targetOrthoPosition = ortho;
            SetLocalPosition(TileMath.OrthoToUnit(ortho), first);
        }

        /// <summary>
        /// Facing a diagonal neighbour, the character stands forward toward the tile's corner, so
        /// that the neighbour is as near as a straight one; otherwise in the tile's centre.
        /// </summary>
        public void DiagonalPosition()
        {
            float angle = TileMath.SnapNumber(transform.localEulerAngles.y, 45f);
            Vector3 center = TileMath.OrthoToUnit(orthoPosition);
            bool diagonal = Mathf.Repeat(angle, 90f) != 0f;
            transform.localPosition = diagonal
                ? center + Quaternion.Euler(0f, angle, 0f) * Vector3.forward * ((Mathf.Sqrt(2f) - 1f) * TileMath.TileSize)
                : center;
        }
    }
}

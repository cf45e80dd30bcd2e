using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>The state one animator layer plays: its node and the time in it.</summary>
    public struct AnimatorLayerState
    {
        public int layer;
        public int nodeHash;
        public float normalizedTime;
    }

    /// <summary>
    /// Drives a character's animator and its torso bone: the base idle node, the hit animation,
    /// aiming the torso at a target and turning it back.
    /// </summary>
    public class CharacterAnimation : MonoBehaviour
    {
        public Transform torso;
        public string idleNode = "Idle";
        public string hitNode = "Hit";
        /// <summary>Degrees a second the torso turns while aiming.</summary>
        public float torsoSpeed = 360f;

        public Animator animator
        {
            get { return GetComponent<Animator>(); }
        }

        public ICharacterMovement movement
        {
            get { return GetComponent<ICharacterMovement>(); }
        }

        public bool IsHitAnimationPlay { get; private set; }

        /// <summary>While set, the torso keeps the rotation given by AimTo instead of the animation's.</summary>
        public bool IsCaptureTorsoBone { get; set; }

        /// <summary>The base layer plays the idle node and the character stands.</summary>
        public bool IsBaseIdle
        {
            get
            {
                return animator.GetCurrentAnimatorStateInfo(0).shortNameHash == Animator.StringToHash(idleNode)
                    && !movement.IsMoving;
            }
        }

        /// <summary>Sets the controller and plays the node on the layer; a node on the base layer becomes the idle node.</summary>
        public void SetController(RuntimeAnimatorController controller, string node, int layer)
        {
            animator.runtimeAnimatorController = controller;
            animator.Play(node, layer, 0f);
            if (layer == 0)
                idleNode = node;
        }

        public void PlayHit()
        {
            IsHitAnimationPlay = true;
            animator.Play(hitNode, 0, 0f);
        }

        /// <summary>Animation event at the end of the hit animation.</summary>
        void OnHitComplete()
        {
            IsHitAnimationPlay = false;
            animator.Play(idleNode, 0, 0f);
        }

        /// <summary>Keeps the state of every layer, then plays the node on the layer at the time given.</summary>
        public AnimatorLayerState[] GetCurrentStateAndPlay(string node, int layer, float normalizedTime)
        {
            AnimatorLayerState[] states = new AnimatorLayerState[animator.layerCount];
            for (int i = 0; i < states.Length; i++)
            {
                AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(i);
                states[i] = new AnimatorLayerState { layer = i, nodeHash = info.shortNameHash, normalizedTime = info.normalizedTime };
            }
            animator.Play(node, layer, normalizedTime);
            return states;
        }

        /// <summary>Plays again the states kept by GetCurrentStateAndPlay.</summary>
        public void SetAnimationState(AnimatorLayerState[] states)
        {
            foreach (AnimatorLayerState state in states)
                animator.Play(state.nodeHash, state.layer, state.normalizedTime);
        }

        /// <summary>
        /// The torso rotation (relative to the character) that points from the aim transform to
        /// the point, given in the tactical view's local space.
        /// </summary>
        public Quaternion GetTargetRotation(Vector3 point, Transform aim)
        {
            Transform view = TacticalViewInstance.Instance.transform;
            Vector3 from = view.InverseTransformPoint(aim.position);
            Quaternion facing = Quaternion.Inverse(view.rotation) * transform.rotation;
            Vector3 direction = Quaternion.Inverse(facing) * (point - from);
            float yaw = Mathf.Atan2(direction.x, direction.z) * Mathf.Rad2Deg;
            float pitch = -Mathf.Atan2(direction.y, Mathf.Sqrt(direction.x * direction.x + direction.z * direction.z)) * Mathf.Rad2Deg;
            return Quaternion.Euler(pitch, yaw, 0f);
        }

        /// <summary>Captures the torso and turns it toward the rotation; Repeat until it is there.</summary>
        public SequenceOfAction.ActionStatus AimTo(Quaternion rotation)
        {
            IsCaptureTorsoBone = true;
            return TurnTorso(rotation);
        }

        /// <summary>Turns the torso back to the animation's rotation; Repeat until it is there.</summary>
        public SequenceOfAction.ActionStatus RotateTorsoToIdle()
        {
            return TurnTorso(Quaternion.identity);
        }

        private SequenceOfAction.ActionStatus TurnTorso(Quaternion rotation)
        {
            torso.localRotation = Quaternion.RotateTowards(torso.localRotation, rotation, torsoSpeed * Time.deltaTime);
            return Quaternion.Angle(torso.localRotation, rotation) == 0f
                ? SequenceOfAction.ActionStatus.Next
                : SequenceOfAction.ActionStatus.Repeat;
        }
    }
}

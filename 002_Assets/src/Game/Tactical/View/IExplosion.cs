/*
 * Declares an explosion that raises OnExplotion with itself and exposes its GameObject.
 */
using UnityEngine;

namespace Game.Tactical.View
{
	public delegate void OnExplotionEvent(IExplosion explosion);

	public interface IExplosion
	{
        event OnExplotionEvent OnExplotion;
        void Explode();
	    GameObject gameObject { get; }
	}
}

namespace Assets.Scripts.Game.Sound {
	/// <summary>
	/// The ids of the Animations documents that the game plays by name.
	/// </summary>
	public enum SoundAnimations {
		AbilityAugieAnt
	}
}

using UnityEngine;

namespace AnimationOrTween
{
//	/// <summary>
//	/// Direction that the tween should animate in the next time its toggled.
//	/// </summary>
	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are -1 and 1, matching the signs of DisableAfterReverse and
		/// DisableAfterForward in DisableCondition.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

//	/// <summary>
//	/// What action to perform when a tween is disabled.
//	/// </summary>
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

//	/// <summary>
//	/// What to do with an inactive object when the tween is played.
//	/// </summary>
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

//	/// <summary>
//	/// What will trigger the tween.
//	/// </summary>
	public enum Trigger
	{
		OnClick = 0,
		OnHover = 1,
		OnPress = 2,
		OnHoverTrue = 3,
		OnHoverFalse = 4,
		OnPressTrue = 5,
		OnPressFalse = 6,
	}
}	

/*
 * Plays animation "Dash" + number on the object's own Animation component.
 */
using UnityEngine;

public class cnAvatarAnimation : MonoBehaviour {
	public void AvatarDash(int iDash) {
		Animation anim = GetComponent(typeof(Animation)) as Animation;
		anim.Play("Dash" + iDash);
	}
}

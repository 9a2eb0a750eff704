/*
 * Holds facing angle and move type; SetMoveType just overwrites the type.
 */
using UnityEngine;

public class cnAvatarThirdPersonMove : MonoBehaviour {
	public float fCurAngle; // 아바타가 향한 각도
	public cnAvatarStatus.MoveType eMoveType;

	public void SetMoveType(cnAvatarStatus.MoveType eType) {
		eMoveType = eType;
	}
}

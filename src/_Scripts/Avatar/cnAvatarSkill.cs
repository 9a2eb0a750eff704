/*
 * Turns a skill number into avatar actions: CallSkill records the current skill, fills a
 * sP_CL2FE_REQ_PC_LAUNCHER message with angle, a point ahead of the avatar, the avatar's position
 * and an iCliTime value, switches the mover to skill movement and calls AvatarDash with the skill
 * number. It relies on the move, animation and attack components fetched in Start from the same
 * object, so Start must run before CallSkill.
 */
using UnityEngine;

public class cnAvatarSkill : MonoBehaviour {
	public const int Max_Skill = 32;
	
	//냥냥펀치	- 유탄 발사	- 수류탄 발사 - 돌려차기 - 냥냥차기 - 마린 탑승	- 짐승 유인 - 이동저해	- 
	//광역 대지점 타격	- 단일 대상 공격	- 자동 타레팅 공격 - 특정지역 방사 공격	- 현재지점 방사 치유

	private float[] SkillCoolTime = new float[Max_Skill];
	
	/// <summary>
	/// Holds the last skill CallSkill accepted; CallSkill only sets it for numbers 1 to 4, while
	/// CurSkill writes it with no range check.
	/// </summary>
	private int iCurSkill;
	private int iNextSkill;
	public int CurSkill { 
		get{
			return iCurSkill;
		}
		set{
			iCurSkill = value;
		}
	}

	private cnAvatarThirdPersonMove move;
	private cnAvatarAnimation ani;
	private cnAvatarAttack att;
	
	/// <summary>
	/// GetComponent looks only on this GameObject; a missing component leaves its field null, and
	/// CallSkill throws when it reaches that field.
	/// </summary>
	public void Start() {
		ani	= GetComponent(typeof(cnAvatarAnimation)) as cnAvatarAnimation;
		move = GetComponent (typeof(cnAvatarThirdPersonMove)) as cnAvatarThirdPersonMove;
		att	= GetComponent(typeof(cnAvatarAttack)) as cnAvatarAttack;
	}

	public void SetAvatar(Transform t)
	{
	}	

	private void OnGUI() {
		if( iCurSkill == 1 || iCurSkill == 3) {
			Rect rt = new Rect(0,0, Screen.width, Screen.height);
		}
	}
	
	/// <summary>
	/// Numbers other than 1 to 4 are only logged: no field changes and no component is called.
	/// </summary>
	public void CallSkill(int iSkill) {
		Logger.Log("CallSkill " + iSkill);
		
		sP_CL2FE_REQ_PC_LAUNCHER Msg = new sP_CL2FE_REQ_PC_LAUNCHER();
		Vector3 to = Vector3.zero;
		if( iSkill == 1 ) {					// 연사 공격
			iCurSkill = 1;
		
			Msg.iSpeed = 2000;
			// The cast binds to fCurAngle before the subtraction, so 90.7 becomes 90 and then -90.
			Msg.iAngle = (int)move.fCurAngle-180;

			to.z = 1.0f;
			Vector3 u = transform.TransformDirection(to);
			// iSpeed divided by 100 sets how far ahead the point lies along the avatar's forward
			// axis: 2000 gives 20 units here, 1000 gives 10 for skill 3, and 0 leaves the point at
			// the avatar's own position.
			Vector3 v = transform.position + u * ((float)Msg.iSpeed/100);
			CoordUtil.ClientToServer( ref Msg.iVX, ref Msg.iVY, ref Msg.iVZ, ref v );

			Vector3 vPos = transform.position;
			CoordUtil.ClientToServer( ref Msg.iX, ref Msg.iY, ref Msg.iZ, ref vPos );
			
			// Skill number plus an offset: 40001 here, 60003 for skill 3, and just 2 or 4 for the
			// other two skills.
			Msg.iCliTime = (ulong)iSkill + 40000;

			move.SetMoveType(cnAvatarStatus.MoveType.Skill);
			ani.AvatarDash(1);
		} else if( iSkill == 2 ) {			// 유탄 발사
			iCurSkill = 2;
			
			Msg.iSpeed = 0;
			Msg.iAngle = (int)move.fCurAngle-180;

			to.z = 1.0f;
			Vector3 u = transform.TransformDirection(to);
			Vector3 v = transform.position + u * ((float)Msg.iSpeed/100);
			CoordUtil.ClientToServer( ref Msg.iVX, ref Msg.iVY, ref Msg.iVZ, ref v );

			Vector3 vPos = transform.position;
			CoordUtil.ClientToServer( ref Msg.iX, ref Msg.iY, ref Msg.iZ, ref vPos );
			
			Msg.iCliTime = (ulong)iSkill + 0;
			
			move.SetMoveType(cnAvatarStatus.MoveType.Skill);
			ani.AvatarDash(2);
		} else if( iSkill == 3 ) {			// 일반 공격
			iCurSkill = 3;
			// Skills 3 and 4 trigger the attack component before the message fields are filled.
			att.UserSkillAttack( iCurSkill );
		
			Msg.iSpeed = 1000;
			Msg.iAngle = (int)move.fCurAngle-180;

			to.z = 1.0f;
			Vector3 u = transform.TransformDirection(to);
			Vector3 v = transform.position + u * ((float)Msg.iSpeed/100);
			CoordUtil.ClientToServer( ref Msg.iVX, ref Msg.iVY, ref Msg.iVZ, ref v );

			Vector3 vPos = transform.position;
			CoordUtil.ClientToServer( ref Msg.iX, ref Msg.iY, ref Msg.iZ, ref vPos );
			
			Msg.iCliTime = (ulong)iSkill + 60000;
			
			move.SetMoveType(cnAvatarStatus.MoveType.Skill);
			ani.AvatarDash(3);
		} else if( iSkill == 4 ) {			// 일반 공격
			iCurSkill = 4;
			att.UserSkillAttack( iCurSkill );
		
			Msg.iSpeed = 0;
			Msg.iAngle = (int)move.fCurAngle-180;

			to.z = 1.0f;
			Vector3 u = transform.TransformDirection(to);
			Vector3 v = transform.position + u * ((float)Msg.iSpeed/100);
			CoordUtil.ClientToServer( ref Msg.iVX, ref Msg.iVY, ref Msg.iVZ, ref v );

			
			Vector3 vPos = transform.position;
			CoordUtil.ClientToServer( ref Msg.iX, ref Msg.iY, ref Msg.iZ, ref vPos );
			
			Msg.iCliTime = (ulong)iSkill + 0;
			
			move.SetMoveType(cnAvatarStatus.MoveType.Skill);
			ani.AvatarDash(4);
		}

	}

	public void ForceUpdate() {
	}
	

}

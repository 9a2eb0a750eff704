/*
 * Records the skill number last used for an attack, nothing more.
 */
using UnityEngine;

public class cnAvatarAttack : MonoBehaviour {
	public int iAttackSkill; // 공격에 쓴 스킬

	public void UserSkillAttack(int iSkill) {
		iAttackSkill = iSkill;
	}
}

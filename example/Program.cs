using UnityEngine;

// Unity가 하는 일: 아바타에 컴포넌트를 붙이고 Start()를 부른다. 그 뒤 명령줄의 스킬을 차례로 쓴다.
GameObject avatar = new GameObject();
Animation anim = avatar.AddComponent<Animation>();
cnAvatarThirdPersonMove move = avatar.AddComponent<cnAvatarThirdPersonMove>();
avatar.AddComponent<cnAvatarAnimation>();
cnAvatarAttack att = avatar.AddComponent<cnAvatarAttack>();
cnAvatarSkill skill = avatar.AddComponent<cnAvatarSkill>();
skill.Start();

foreach (string sArg in args) {
	// int.Parse throws on an argument that is not an integer, so the remaining skills never run.
	int iSkill = int.Parse(sArg);
	skill.CallSkill(iSkill);
	System.Console.WriteLine("CurSkill " + skill.CurSkill + ", MoveType " + move.eMoveType + ", Dash" + iSkill + " playing " + anim.IsPlaying("Dash" + iSkill) + ", attack skill " + att.iAttackSkill);
}

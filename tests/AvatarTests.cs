/*
 * Checks skill casting across components on one avatar, hundredth-unit coordinate scaling, and
 * AvatarAttrib storing values altered yet reading and copying them back.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class AvatarTests {
	[Fact]
	public void CallSkillCastsKnownSkillsOnly() {
		GameObject avatar = new GameObject();
		Animation anim = avatar.AddComponent<Animation>();
		cnAvatarThirdPersonMove move = avatar.AddComponent<cnAvatarThirdPersonMove>();
		avatar.AddComponent<cnAvatarAnimation>();
		cnAvatarAttack att = avatar.AddComponent<cnAvatarAttack>();
		cnAvatarSkill skill = avatar.AddComponent<cnAvatarSkill>();
		skill.Start();

		skill.CallSkill(2);
		Assert.Equal(2, skill.CurSkill);
		Assert.Equal(cnAvatarStatus.MoveType.Skill, move.eMoveType);
		Assert.True(anim.IsPlaying("Dash2"));
		// Skill 2 is expected to dash without recording an attack skill, leaving 0.
		Assert.Equal(0, att.iAttackSkill);

		skill.CallSkill(3);
		Assert.True(anim.IsPlaying("Dash3"));
		Assert.Equal(3, att.iAttackSkill);

		// Skill 9 is expected to be ignored, leaving everything as skill 3 set it.
		skill.CallSkill(9);
		Assert.Equal(3, skill.CurSkill);
		Assert.True(anim.IsPlaying("Dash3"));
		Assert.Equal(3, att.iAttackSkill);
	}

	[Fact]
	public void ClientToServerCountsHundredths() {
		int x = 0, y = 0, z = 0;
		Vector3 v = new Vector3(1.25f, -3.5f, 0.07f);
		CoordUtil.ClientToServer(ref x, ref y, ref z, ref v);
		// Times 100, then rounded: 1.25 gives 125, -3.5 gives -350, 0.07 gives 7 despite float
		// error.
		Assert.Equal(new[] { 125, -350, 7 }, new[] { x, y, z });
	}

	[Fact]
	public void AttribHidesValuesAndCopies() {
		AvatarAttrib attrib = new AvatarAttrib();
		attrib.iPower = 42;
		attrib.iDodge = -7;
		attrib.iDefenseRat = 100;
		Assert.Equal(42, attrib.iPower);
		Assert.Equal(-7, attrib.iDodge);
		Assert.Equal(0, attrib.iAccuracy);
		// Reads the private field by reflection to show it does not hold 42.
		FieldInfo field = typeof(AvatarAttrib).GetField("m_iPower", BindingFlags.NonPublic | BindingFlags.Instance);
		Assert.NotEqual(42, (int)field.GetValue(attrib));

		AvatarAttrib copy = new AvatarAttrib();
		copy.Copy(attrib);
		Assert.Equal(42, copy.iPower);
		Assert.Equal(-7, copy.iDodge);
		Assert.Equal(100, copy.iDefenseRat);
		Assert.Equal(0, copy.iAccuracy);
	}
}

/*
 * Keeps a set of avatar stats, each read and written through its own ValueWrapper instead of
 * straight from a field. The constructor builds one wrapper per LootDataType index, each property
 * pairs a backing field with the wrapper at its LootDataType slot, and Copy moves every stat
 * across through those properties. cnAvatarStatus only carries the movement mode that
 * cnAvatarSkill switches to when a skill starts.
 */
using UnityEngine;

public class AvatarAttrib 
{
	// Always use Value wrappers to protect streaming data manipulation
	private ValueWrapper[]	m_ValueWrappers;
	
	public AvatarAttrib()
	{
		// Fills every slot, since each property calls GetValue or SetValue on its slot's wrapper.
		m_ValueWrappers = new ValueWrapper[(int)LootDataType.MAX];
		for(int i = 0; i < (int)LootDataType.MAX; ++i)
			m_ValueWrappers[i] = new ValueWrapper();
	}
	
	/// <summary>
	/// Backing fields keep whatever SetValue returned, not necessarily the number that was
	/// assigned, so stats should be read only through the properties; the field's default of 0 is
	/// still passed through GetValue when a stat is read before its first write.
	/// </summary>
	private int		m_iPower; // 근력
	/// <summary>
	/// The same pattern repeats for all 22 stats: the setter stores the result of SetValue(value),
	/// and the getter hands that stored result back to GetValue on the same wrapper, so a stat is
	/// only meaningful as a pair of field and matching wrapper.
	/// </summary>
	public int 		iPower { get{ return m_ValueWrappers[(int)LootDataType.Power].GetValue(m_iPower); } set{ m_iPower = m_ValueWrappers[(int)LootDataType.Power].SetValue(value);} }
	
	private int		m_iAccuracy; // 정밀도
	public int 		iAccuracy { get{ return m_ValueWrappers[(int)LootDataType.Accuracy].GetValue(m_iAccuracy); } set{m_iAccuracy = m_ValueWrappers[(int)LootDataType.Accuracy].SetValue(value);} }
	
	private int		m_iProtection; // 방어력
	public int 		iProtection { get{ return m_ValueWrappers[(int)LootDataType.Protection].GetValue(m_iProtection); } set{m_iProtection = m_ValueWrappers[(int)LootDataType.Protection].SetValue(value);} }
	
	private int		m_iDodge; // 회피도
	public int 		iDodge { get{ return m_ValueWrappers[(int)LootDataType.Dodge].GetValue(m_iDodge); } set{m_iDodge = m_ValueWrappers[(int)LootDataType.Dodge].SetValue(value);} }

	private int		m_iRunSpeed; // 주행시속
	public int 		iRunSpeed { get{ return m_ValueWrappers[(int)LootDataType.RunSpeed].GetValue(m_iRunSpeed); } set{m_iRunSpeed = m_ValueWrappers[(int)LootDataType.RunSpeed].SetValue(value);} }
	
	private int		m_iSwimSpeed; // 수영시속
	public int 		iSwimSpeed { get{ return m_ValueWrappers[(int)LootDataType.SwimSpeed].GetValue(m_iSwimSpeed); } set{m_iSwimSpeed = m_ValueWrappers[(int)LootDataType.SwimSpeed].SetValue(value);} }
	
	private int		m_iJumpHeight; // 도약 높이
	public int 		iJumpHeight { get{ return m_ValueWrappers[(int)LootDataType.JumpHeight].GetValue(m_iJumpHeight); } set{m_iJumpHeight = m_ValueWrappers[(int)LootDataType.JumpHeight].SetValue(value);} }
	
	private int		m_iJumpDistance; // 도약 거리
	public int 		iJumpDistance { get{ return m_ValueWrappers[(int)LootDataType.JumpDistance].GetValue(m_iJumpDistance); } set{m_iJumpDistance = m_ValueWrappers[(int)LootDataType.JumpDistance].SetValue(value);} }
	
	private int		m_iAttackRange; // 사거리
	public int 		iAttackRange { get{ return m_ValueWrappers[(int)LootDataType.AttackRange].GetValue(m_iAttackRange); } set{m_iAttackRange = m_ValueWrappers[(int)LootDataType.AttackRange].SetValue(value);} }
	
	private int		m_iAttackAngle; // 조준각
	public int 		iAttackAngle { get{ return m_ValueWrappers[(int)LootDataType.AttackAngle].GetValue(m_iAttackAngle); } set{m_iAttackAngle = m_ValueWrappers[(int)LootDataType.AttackAngle].SetValue(value);} }
	
	private int		m_iAttackRate; // 연사속도
	public int 		iAttackRate { get{ return m_ValueWrappers[(int)LootDataType.AttackRate].GetValue(m_iAttackRate); } set{m_iAttackRate = m_ValueWrappers[(int)LootDataType.AttackRate].SetValue(value);} }

	private int		m_iEffectArea; // 효과 범위
	public int 		iEffectArea { get{ return m_ValueWrappers[(int)LootDataType.EffectArea].GetValue(m_iEffectArea); } set{m_iEffectArea = m_ValueWrappers[(int)LootDataType.EffectArea].SetValue(value);} }
	
	private int		m_iTargetMode; // 피격판정
	public int 		iTargetMode { get{ return m_ValueWrappers[(int)LootDataType.TargetMode].GetValue(m_iTargetMode); } set{m_iTargetMode = m_ValueWrappers[(int)LootDataType.TargetMode].SetValue(value);} }
	
	private int		m_iTargetNumber; // 공격 대상
	public int 		iTargetNumber { get{ return m_ValueWrappers[(int)LootDataType.TargetNumber].GetValue(m_iTargetNumber); } set{m_iTargetNumber = m_ValueWrappers[(int)LootDataType.TargetNumber].SetValue(value);} }
	
	private int		m_iInitialTime; // 초기 시간
	public int 		iInitialTime { get{ return m_ValueWrappers[(int)LootDataType.InitialTime].GetValue(m_iInitialTime); } set{m_iInitialTime = m_ValueWrappers[(int)LootDataType.InitialTime].SetValue(value);} }
	
	private int		m_iDeliverTime; // 전달 시간
	public int 		iDeliverTime { get{ return m_ValueWrappers[(int)LootDataType.DeliverTime].GetValue(m_iDeliverTime); } set{m_iDeliverTime = m_ValueWrappers[(int)LootDataType.DeliverTime].SetValue(value);} }
	
	private int		m_iDelayTime; // 지발 시간
	public int 		iDelayTime { get{ return m_ValueWrappers[(int)LootDataType.DelayTime].GetValue(m_iDelayTime); } set{m_iDelayTime = m_ValueWrappers[(int)LootDataType.DelayTime].SetValue(value);} }
	
	private int		m_iDurationTime; // 지속 시간
	public int 		iDurationTime { get{ return m_ValueWrappers[(int)LootDataType.DurationTime].GetValue(m_iDurationTime); } set{m_iDurationTime = m_ValueWrappers[(int)LootDataType.DurationTime].SetValue(value);} }
	
	private int		m_iBatteryDrain; // 배터리 소모량
	public int 		iBatteryDrain { get{ return m_ValueWrappers[(int)LootDataType.BatteryDrain].GetValue(m_iBatteryDrain); } set{m_iBatteryDrain = m_ValueWrappers[(int)LootDataType.BatteryDrain].SetValue(value);} }
	
	private int		m_iPointRat; // 단일 비율
	public int		iPointRat { get{ return m_ValueWrappers[(int)LootDataType.PointRat].GetValue(m_iPointRat); } set{ m_iPointRat = m_ValueWrappers[(int)LootDataType.PointRat].SetValue(value);} }

	private int		m_iGroupRat; // 집단 비율
	public int		iGroupRat { get{ return m_ValueWrappers[(int)LootDataType.GroupRat].GetValue(m_iGroupRat); } set{ m_iGroupRat = m_ValueWrappers[(int)LootDataType.GroupRat].SetValue(value);} }

	private int		m_iDefenseRat; // 방어 비율
	public int		iDefenseRat { get{ return m_ValueWrappers[(int)LootDataType.DefenseRat].GetValue(m_iDefenseRat); } set{ m_iDefenseRat = m_ValueWrappers[(int)LootDataType.DefenseRat].SetValue(value);} }

	/// <summary>
	/// Copies through the properties, not the backing fields: each value is read by the source's
	/// GetValue and stored by this object's SetValue, so each object keeps its fields in step with
	/// its own wrappers. A null avaCopy throws on the first read, before anything has changed;
	/// copying an object onto itself reads and rewrites each stat in place.
	/// </summary>
	public void Copy( AvatarAttrib avaCopy ) {
		iPower		= avaCopy.iPower;		
		iAccuracy 	= avaCopy.iAccuracy;	
		iProtection	= avaCopy.iProtection;	
		iDodge		= avaCopy.iDodge;		
		iRunSpeed	= avaCopy.iRunSpeed;	
		iSwimSpeed	= avaCopy.iSwimSpeed;	
		iJumpHeight	= avaCopy.iJumpHeight;	
		iJumpDistance = avaCopy.iJumpDistance;
		iAttackRange = avaCopy.iAttackRange;	
		iAttackAngle = avaCopy.iAttackAngle;	
		iAttackRate = avaCopy.iAttackRate;		
		iEffectArea = avaCopy.iEffectArea;		
		iTargetMode = avaCopy.iTargetMode;		
		iTargetNumber = avaCopy.iTargetNumber;	
		iInitialTime = avaCopy.iInitialTime;	
		iDeliverTime = avaCopy.iDeliverTime;	
		iDelayTime = avaCopy.iDelayTime;		
		iDurationTime = avaCopy.iDurationTime;
		iBatteryDrain = avaCopy.iBatteryDrain;
		iPointRat = avaCopy.iPointRat;
		iGroupRat = avaCopy.iGroupRat;
		// A stat added to the class needs its own line here, or Copy leaves it unchanged.
		iDefenseRat = avaCopy.iDefenseRat;
	}
}

public class cnAvatarStatus {
	/// <summary>
	/// Skill is the mode cnAvatarSkill.CallSkill sets through SetMoveType for each of skills 1 to
	/// 4.
	/// </summary>
	public enum MoveType {
		Normal,
		Skill,
	}
}

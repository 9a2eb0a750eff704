// 클라이언트 -> FE 발사 요청
public struct sP_CL2FE_REQ_PC_LAUNCHER {
	public int iX, iY, iZ;		// 현재 위치
	public int iVX, iVY, iVZ;	// 목표 위치
	public int iSpeed;
	public int iAngle;
	public ulong iCliTime;
}

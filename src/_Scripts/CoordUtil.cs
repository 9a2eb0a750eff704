/*
 * Scales a client vector by 100 and rounds each axis into server integers.
 */
using UnityEngine;

public class CoordUtil {
	// 서버 좌표는 클라이언트 단위의 1/100
	public static void ClientToServer(ref int x, ref int y, ref int z, ref Vector3 v) {
		x = (int)System.Math.Round(v.x * 100);
		y = (int)System.Math.Round(v.y * 100);
		z = (int)System.Math.Round(v.z * 100);
	}
}

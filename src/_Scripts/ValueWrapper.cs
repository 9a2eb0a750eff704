// 메모리의 값을 그대로 두지 않도록 매번 새 키로 XOR 해서 숨긴다
public class ValueWrapper {
	private int iKey;

	public int SetValue(int iValue) {
		// A new key each call means only the latest stored value decodes. The key is never 0.
		iKey = System.Random.Shared.Next(1, int.MaxValue);
		return iValue ^ iKey;
	}

	public int GetValue(int iStored) {
		return iStored ^ iKey;
	}
}

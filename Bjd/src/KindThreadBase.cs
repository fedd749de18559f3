namespace Bjd {
	//スレッド生成直後の状態
	//実行中の状態
	//終了処理中の状態
	public enum KindThreadBase { Before, Running, After }
}

/*
 * Groups Controller instances so that a form can push values to every target, refresh every
 * control, validate all input or look up the controller bound to one object. Each method walks the
 * controllers in insertion order.
 */
using System;
using System.Collections.ObjectModel;

namespace Velnelia.Windows.Forms.AutoGeneration {
	/// <summary>
	/// まとめてコントローラーを操作可能
	/// </summary>
	public class ControllerCollection : Collection<Controller> {
		/// <summary>
		/// 全てのコントローラーをターゲットに反映
		/// </summary>
		public void UpdateToTargetAll() {
			foreach (Controller member in this)
				member.UpdateToTarget();
		}
		/// <summary>
		/// 全てのターゲットのプロパティをコントロールに反映
		/// </summary>
		public void UpdateToControlAll() {
			foreach (Controller member in this)
				member.UpdateToControl();
		}
		/// <summary>
		/// 全てのコントローラーの入力内容が正しいかどうかを調べる
		/// </summary>
		/// <returns>全て正しい場合：true,そうでない場合：false</returns>
		public bool IsValidControllerValuesAll() {
			// Stops at the first controller whose input is invalid, so later ones are not checked;
			// an empty collection returns true.
			foreach (Controller member in this)
				if (!member.IsValidControlValues())
					return false;

			return true;
		}
		/// <summary>
		/// 指定したターゲットのコントローラーを探す
		/// </summary>
		/// <param name="target">ターゲット</param>
		/// <returns>見つかったコントローラー</returns>
		public Controller FindController(object target) {
			if (target == null) throw new ArgumentNullException("target");

			// Compares by reference and returns the first match, or null when no controller is
			// bound to that object.
			foreach (Controller member in this)
				if (member.Target == target)
					return member;

			return null;
		}
	}
}

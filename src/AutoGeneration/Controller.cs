using System;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms.AutoGeneration {
	public abstract class Controller {
		/// <summary>
		/// コントローラーとの関連付けを行うオブジェクト
		/// </summary>
		public object Target { get; private set; }

        /// <summary>
		/// 関連付けられたコントロール
		/// </summary>
		private Control ControlStore;

		/// <summary>
		/// 操作するコントロールのインスタンスを作成する
		/// </summary>
		/// <returns>作成したコントロール</returns>
		protected abstract Control CreateControl();

		/// <summary>
		/// コントローラーの値を、ターゲットのプロパティに反映する
		/// </summary>
		public abstract void UpdateToTarget();

		/// <summary>
		/// ターゲットのプロパティをコントローラーに反映する
		/// </summary>
		public abstract void UpdateToControl();

		/// <summary>
		/// コントローラーの値が正しく入力がされているかどうかを調べる
		/// </summary>
		/// <returns>入力内容が正しいかどうか</returns>
		public abstract bool IsValidControlValues();

		/// <summary>
		/// コントローラーとオブジェクトプロパティの関連付けを行うインスタンスを作成する
		/// </summary>
		/// <param name="target">関連付けるオブジェクト</param>
		protected Controller(object target) {
			if (target == null) throw new ArgumentNullException("target");

			Target = target;
		}

		/// <summary>
		/// 操作するコントロール
		/// </summary>
		public Control Control {
			get {
				// Created on first access and filled from the target right away, so subclasses
				// must be able to read the target when CreateControl returns.
				if (ControlStore == null) {
					ControlStore = CreateControl();
					UpdateToControl();
				}
				return ControlStore;
			}
			// Assigning null makes the next get create and fill a new control; an assigned control
			// is not filled from the target.
			set {
				ControlStore = value;
			}
		}

	}
}

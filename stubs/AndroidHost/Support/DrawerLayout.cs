// Stand-in for the Android host: the Java side of android/support/v4/widget/DrawerLayout and its
// DrawerListener. A drawer is a child whose layout gravity is left or right (start or end); it
// opens and closes in steps that run when the caller pumps the main looper, and the listener hears
// each step, the end and the state changes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace AndroidHost.Support
{
	[JavaClass ("android/support/v4/widget/DrawerLayout$DrawerListener")]
	public interface IDrawerListenerJ {}

	[JavaClass ("android/support/v4/widget/DrawerLayout")]
	public class DrawerLayoutJ : JavaObject {
		public const int StateIdle = 0, StateSettling = 2;
		const float Step = 0.25f;
		const string DrawerView = "(Landroid/view/View;)V";

		readonly Dictionary<View, float> onScreen = new Dictionary<View, float> (ReferenceEqualityComparer.Instance);
		readonly Dictionary<View, float> targets = new Dictionary<View, float> (ReferenceEqualityComparer.Instance);
		object listener;
		int state = StateIdle;

		[Java ("<init>", "(Landroid/content/Context;)V")]
		public DrawerLayoutJ (Context context) {}

		/// <summary>The layout as a view: its managed peer, the ViewGroup that holds its children.</summary>
		ViewGroup Self => (ViewGroup) Vm.PeerOf (this);

		/// <summary>The child whose layout gravity is on the side of the gravity, or null.</summary>
		public View FindDrawer (int gravity)
		{
			for (int i = 0; i < Self.ChildCount; i++)
				if (Gravity.Horizontal (Self.GetChildAt (i).LayoutGravity) == Gravity.Horizontal (gravity))
					return Self.GetChildAt (i);
			return null;
		}

		View Drawer (View view)
		{
			int side = view == null ? 0 : Gravity.Horizontal (view.LayoutGravity);
			if ((side != Gravity.Left && side != Gravity.Right) || FindDrawer (side) != view)
				throw new ArgumentException ($"View {view} is not a sliding drawer");
			return view;
		}

		View Drawer (int gravity) => FindDrawer (gravity) ?? throw new ArgumentException ($"No drawer view found with gravity {gravity}");

		float OnScreen (View drawer) => onScreen.TryGetValue (drawer, out var f) ? f : 0;

		[Java ("setDrawerListener", "(Landroid/support/v4/widget/DrawerLayout$DrawerListener;)V")]
		public void SetDrawerListener (object listener) => this.listener = listener;

		[Java ("openDrawer", DrawerView)] public void OpenDrawer (View drawerView) => Slide (Drawer (drawerView), 1);
		[Java ("openDrawer", "(I)V")] public void OpenDrawer (int gravity) => Slide (Drawer (gravity), 1);
		[Java ("closeDrawer", DrawerView)] public void CloseDrawer (View drawerView) => Slide (Drawer (drawerView), 0);
		[Java ("closeDrawer", "(I)V")] public void CloseDrawer (int gravity) => Slide (Drawer (gravity), 0);

		/// <summary>Open: fully on screen. Visible: at least partly on screen.</summary>
		[Java ("isDrawerOpen", "(Landroid/view/View;)Z")] public bool IsDrawerOpen (View drawer) => OnScreen (Drawer (drawer)) == 1;
		[Java ("isDrawerOpen", "(I)Z")] public bool IsDrawerOpen (int gravity) => FindDrawer (gravity) is View d && OnScreen (d) == 1;
		[Java ("isDrawerVisible", "(Landroid/view/View;)Z")] public bool IsDrawerVisible (View drawer) => OnScreen (Drawer (drawer)) > 0;
		[Java ("isDrawerVisible", "(I)Z")] public bool IsDrawerVisible (int gravity) => FindDrawer (gravity) is View d && OnScreen (d) > 0;

		void Tell (string method, string sig, params object [] args)
		{
			if (listener != null)
				Vm.Invoke (listener, method, sig, args);
		}

		void SetState (int newState)
		{
			if (state == newState)
				return;
			state = newState;
			Tell ("onDrawerStateChanged", "(I)V", newState);
		}

		/// <summary>Starts the drawer moving to the target (1 open, 0 closed); a slide under way takes the new target.</summary>
		void Slide (View drawer, float target)
		{
			bool moving = targets.ContainsKey (drawer);
			targets [drawer] = target;
			if (moving || OnScreen (drawer) == target)
				return;
			SetState (StateSettling);
			Looper.MainLooper.Post (() => Move (drawer));
		}

		void Move (View drawer)
		{
			float from = OnScreen (drawer), to = targets [drawer];
			float next = onScreen [drawer] = from < to ? Math.Min (to, from + Step) : Math.Max (to, from - Step);
			Tell ("onDrawerSlide", "(Landroid/view/View;F)V", drawer, next);
			if (next != to) {
				Looper.MainLooper.Post (() => Move (drawer));
				return;
			}
			targets.Remove (drawer);
			Tell (to == 1 ? "onDrawerOpened" : "onDrawerClosed", DrawerView, drawer);
			if (targets.Count == 0)
				SetState (StateIdle);
		}
	}
}

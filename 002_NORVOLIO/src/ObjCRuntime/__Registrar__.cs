/*
 * Maps between numeric ids and the managed types exposed to the Objective-C runtime, and routes
 * native function lookups by entrypoint number. LookupType and LookupTypeId are inverses over ids
 * 0 to 5. ConstructNSObject wraps existing native handles only for the two types it lists, and the
 * remaining hooks add nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

using AppKit;
using AVFoundation;
using Contacts;
using CoreGraphics;
using Foundation;
using MacUI;
using ObjCRuntime;
using NORVOLIO.FoCal.Mac.ICC;
using WebKit;

namespace ObjCRuntime {
	public sealed partial class __Registrar__ : IManagedRegistrar {
		public __Registrar__ ()
		{
		}

		/// <summary>
		/// entrypoint / 10 picks a helper: 27 gives 2 and goes to the third one, 40 to 43 reach the
		/// fifth, and any quotient outside 1 to 4, including 50 and above, falls to the first.
		/// </summary>
		static unsafe nint LookupUnmanagedFunctionImpl (string symbol, int entrypoint)
		{
			switch (entrypoint / 10) {
			case 0:
			default: return LookupUnmanagedFunction_2_2__0_9__ (symbol, entrypoint);
			case 1: return LookupUnmanagedFunction_2_2__10_19__ (symbol, entrypoint);
			case 2: return LookupUnmanagedFunction_2_2__20_29__ (symbol, entrypoint);
			case 3: return LookupUnmanagedFunction_2_2__30_39__ (symbol, entrypoint);
			case 4: return LookupUnmanagedFunction_2_2__40_43__ (symbol, entrypoint);
			}
		}

		unsafe IntPtr IManagedRegistrar.LookupUnmanagedFunction (string symbol, int entrypoint)
		{
			return LookupUnmanagedFunctionImpl (symbol, entrypoint);
		}

		/// <summary>
		/// Ids here must stay paired with LookupTypeId below; an unknown id throws instead of
		/// returning a default.
		/// </summary>
		RuntimeTypeHandle IManagedRegistrar.LookupType (uint id)
		{
			switch (id) {
			case 0: return typeof (MacUI.AppDelegate).TypeHandle;
			case 1: return typeof (MacUI.NORVOLIOWebView).TypeHandle;
			case 2: return typeof (MacUI.ViewController).TypeHandle;
			case 3: return typeof (MacUI.ViewController.WinDelegate).TypeHandle;
			case 4: return typeof (global::NORVOLIO.FoCal.Mac.ICC.Browser).TypeHandle;
			case 5: return typeof (global::NORVOLIO.FoCal.Mac.ICC.CameraDevice).TypeHandle;
			default: throw ThrowHelper.CreateForInvalidTypeIndex (id);
			}
		}

		uint IManagedRegistrar.LookupTypeId (RuntimeTypeHandle handle)
		{
			if (handle.Equals (typeof (MacUI.AppDelegate).TypeHandle)) return 0;
			if (handle.Equals (typeof (MacUI.NORVOLIOWebView).TypeHandle)) return 1;
			if (handle.Equals (typeof (MacUI.ViewController).TypeHandle)) return 2;
			if (handle.Equals (typeof (MacUI.ViewController.WinDelegate).TypeHandle)) return 3;
			if (handle.Equals (typeof (global::NORVOLIO.FoCal.Mac.ICC.Browser).TypeHandle)) return 4;
			if (handle.Equals (typeof (global::NORVOLIO.FoCal.Mac.ICC.CameraDevice).TypeHandle)) return 5;

			// uint.MaxValue marks a type that has no id.
			return uint.MaxValue;
		}

		void IManagedRegistrar.RegisterWrapperTypes (Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> lookup)
		{
		}

		INativeObject IManagedRegistrar.ConstructNSObject (RuntimeTypeHandle type, NativeHandle handle)
		{
			// Only these two types are built here, through their NativeHandle constructors; any
			// other type gets null.
			if (type.Equals (typeof (global::MacUI.NORVOLIOWebView).TypeHandle))
				return new global::MacUI.NORVOLIOWebView (handle);
			if (type.Equals (typeof (global::MacUI.ViewController).TypeHandle))
				return new global::MacUI.ViewController (handle);

			return null;
		}

		INativeObject IManagedRegistrar.ConstructINativeObject (RuntimeTypeHandle type, NativeHandle handle, bool owns)
		{
			return null;

		}
	}
}

#nullable enable

using System;
using System.Collections.Generic;
using NORVOLIO.Debugging;

/// <summary>
/// Cross-session memory for the capture workflow. The camera serial paired with the body ID
/// identifies a sample. For each such pair the customer a person last confirmed is remembered.
/// When the same pair returns, that customer is offered as a suggestion. Results that arrive
/// while a confirmation is in force are sent to the confirmed customer.
/// </summary>

internal static class lrltl
{
	private static readonly Logger Log = LogManager.GetCurrentClassLogger();
	private static readonly object  Sync = new object();

	// serial + body ID → last customer confirmed for it
	private static readonly Dictionary<(string, string?), string> LastCustomers = new();

	// the session: which camera and sample are being worked with right now, the suggested
	// customer, the confirmed customer and whether anyone has confirmed one
	private static string?           currentSerial;
	private static string?           currentBodyId;
	private static string?           suggestedCustomer;
	private static string? confirmedCustomer;
	private static bool   isConfirmed;

	public static bool rt => ttl.lr;

	// body IDs are compared without leading zeros
	private static string? NormaliseBodyId ( string? value ) => value?.TrimStart ( '0' );

	// a session began with this capture — a serial and a body ID, whichever of them were known
	public static void r ( string serial, string rawBodyId )
	{
		if ( !rt )
		{
			return;
		}

		string? bodyId = NormaliseBodyId ( rawBodyId );

		// the same camera again: a session that began without a body ID keeps what is already
		// known and takes the body ID when it arrives
		lock ( Sync )
		{
			// Either side lacking a body ID counts as the same sample, so a capture without one
			// never restarts a session already under way.
			if ( currentSerial != null && currentSerial == serial && ( currentBodyId == bodyId || string.IsNullOrEmpty ( currentBodyId ) || string.IsNullOrEmpty ( bodyId ) ) )
			{
				if ( string.IsNullOrEmpty ( currentBodyId ) && !string.IsNullOrEmpty ( bodyId ) )
				{
					currentBodyId = bodyId;

					if ( confirmedCustomer != null )
					{
						// The serial matches and the body ID was empty until now, so a customer
						// confirmed earlier is filed under the full pair as well.
						LastCustomers [ ( currentSerial, currentBodyId ) ] = confirmedCustomer;
					}
				}

				return;
			}
		}

		string? previous;

		// the customer last confirmed for this camera and body, looked up before the session
		// is announced
		lock ( Sync )
		{
			LastCustomers.TryGetValue ( ( serial, bodyId ), out previous );
		}

		if ( previous == null )
		{
			try
			{
				// Asked only when the in-memory table has no entry; a failure is logged and the
				// session starts with no suggestion.
				previous = rrllt.r.rrlt ( serial, bodyId );
			}
			catch ( Exception ex )
			{
				Log.Exception ( ex, "Couldn't look up the last customer for the connected camera" );
			}
		}

		lock ( Sync )
		{
			// A new session always drops any earlier confirmation, even when the same customer is
			// suggested again.
			currentSerial = serial;
			currentBodyId = bodyId;
			suggestedCustomer = previous;
			confirmedCustomer = null;
			isConfirmed = false;
		}

		Log.Info ( "Customer session started for " + serial + "/" + bodyId + ( previous != null ? " (a previous customer is suggested)" : "" ) );
	}

	public static void t ()
	{
		lock ( Sync )
		{
			currentSerial = null;
			currentBodyId = null;
			suggestedCustomer = null;
			confirmedCustomer = null;
			isConfirmed = false;
		}
	}

	// a person confirmed who this sample's results go to; an empty name clears the record
	public static void ll ( string? customer )
	{
		lock ( Sync )
		{
			if ( currentSerial == null )
			{
				return;
			}

			// Whitespace-only input counts as empty: the session is still marked confirmed, but
			// with no customer, so no results are sent.
			confirmedCustomer = string.IsNullOrWhiteSpace ( customer ) ? null : customer.Trim();
			isConfirmed = true;

			if ( confirmedCustomer != null )
			{
				LastCustomers [ ( currentSerial, currentBodyId ) ] = confirmedCustomer;
			}
			else
			{
				// Confirming no customer also forgets the remembered one, so this pair gets no
				// suggestion next time.
				LastCustomers.Remove ( ( currentSerial, currentBodyId ) );
			}
		}

		Log.Info ( "Customer confirmed for the connected camera" + ( confirmedCustomer == null ? " (none)" : "" ) );
	}

	// the session state: whether a session is active, the serial, the body ID, the suggested
	// customer, whether a customer was confirmed, and the confirmed customer
	public static (bool r, string? t, string? l, string? ltl, bool lr, string? rrt) tl
	{
		get
		{
			lock ( Sync )
			{
				return ( currentSerial != null, currentSerial, currentBodyId, suggestedCustomer, isConfirmed, confirmedCustomer );
			}
		}
	}

	// A result has just arrived: if a customer has been confirmed and the result belongs to the
	// camera of the session, it is sent to that customer. A session without a body ID takes the
	// body ID of the first such result.
	public static void lr ( rrrrll.aox? result )
	{
		string customer;

		lock ( Sync )
		{
			// Nothing is sent until a customer is confirmed; a confirmation of no customer also
			// stops sending here.
			if ( !isConfirmed || confirmedCustomer == null || result?.l == null )
			{
				return;
			}

			// a result from another camera isn't this customer's sample
			if ( result.l.ltl?.rr != currentSerial )
			{
				return;
			}

			string? resultBodyId = NormaliseBodyId ( result.l.lrr );

			// This runs before the comparison below, so the first result supplies the body ID and
			// is then sent on.
			if ( string.IsNullOrEmpty ( currentBodyId ) && !string.IsNullOrEmpty ( resultBodyId ) )
			{
				currentBodyId = resultBodyId;
				LastCustomers [ ( currentSerial, currentBodyId ) ] = confirmedCustomer;

				Log.Info ( "Customer session: body ID " + currentBodyId + " taken from the first result" );
			}

			if ( resultBodyId != currentBodyId && !string.IsNullOrEmpty ( resultBodyId ) && !string.IsNullOrEmpty ( currentBodyId ) )
			{
				return;
			}

			customer = confirmedCustomer;
		}

		// Sent outside the lock, using the customer captured while it was held.
		rrllt.r.rrlr ( new [] { result.l.rlr }, customer );
	}
}

/*
 * Holds a mutable text value with bold, italic, optional foreground and background colours, and a
 * set of style kinds. It converts implicitly to and from string, so it can stand in for plain
 * text. The two global aliases make the same type available under those other names in every file
 * of the project. Concatenation builds a new instance from both texts and the union of both style
 * sets, while a null operand passes the other one through.
 */
global using rlrltl = NORVOLIO.RichString;
global using HtmlString = NORVOLIO.RichString;
using System;
using System.Collections.Generic;

namespace NORVOLIO;

/// <summary>
/// Text wrapper that supports rich text string operations by tracking applied styling.
/// </summary>
internal class RichString
{
    public enum StyleKind
    {
        /// <summary>
        /// Being the first member, this is the default value (0) of an uninitialised StyleKind.
        /// </summary>
        Undefined,
        Font,
        Size,
        Color,
        Background,
    }
    #region Basic String Properties
    private string _text;
    public string Text { get => _text; set => _text = value; }
    #endregion
    #region Properties

    private bool _bold;

    public bool Bold
    {
        get => _bold;
        set => _bold = value;
    }

    private bool _italic;

    public bool Italic
    {
        get => _italic;
        set => _italic = value;
    }

    private NORVOLIO.Drawing.Color? _foreground;

    public NORVOLIO.Drawing.Color? Foreground
    {
        get => _foreground;
        set => _foreground = value;
    }

    private NORVOLIO.Drawing.Color? _background;

    public NORVOLIO.Drawing.Color? Background
    {
        get => _background;
        set => _background = value;
    }

    /// <summary>
    /// Because this is a set, adding a kind twice keeps one entry, and removing a kind that is
    /// absent does nothing.
    /// </summary>
    private readonly HashSet<StyleKind> _subs = new();
    public IEnumerable<StyleKind> Styles
    {
        // Returns the live set itself, not a snapshot, so callers see any later AddStyle or
        // RemoveStyle changes.
        get => _subs;
    }

    public void AddStyle(StyleKind type)
    {
        _subs.Add(type);
    }

    private void AddStyles(IEnumerable<StyleKind> sub)
    {
        if (sub == null)
            return;

        foreach (var x in sub)
        {
            _subs.Add(x);
        }
    }

    public void RemoveStyle(StyleKind type)
    {
        _subs.Remove(type);
    }
    #endregion
    #region Constructors
    public RichString()
    {
        _text = null;
    }

    public RichString(string str)
    {
        _text = str;
    }

    public RichString(string str, StyleKind style)
    {
        _text = str;
        this.AddStyle(style);
    }

    public RichString(string str, bool bold)
    {
        _text = str;
        _bold = bold;
    }
    #endregion

    public override string ToString()
    {
        return _text;
    }

    /// <summary>
    /// Null maps to null rather than to an empty instance. The reverse conversion returns Text,
    /// which is null for a default-constructed instance.
    /// </summary>
    public static implicit operator RichString(string text)
    {
        if (text == null)
            return null;

        return new RichString(text);
    }

    public static implicit operator string(RichString text)
    {
        if (text == null)
            return null;

        return text.ToString();
    }

    public static RichString operator +(RichString a, RichString b)
    {
        if (a == null && b == null)
            return null;

        // When exactly one side is null, the other operand's own instance is returned, not a copy.
        if (a == null)
            return b;

        if (b == null)
            return a;

        // Only the text and the style sets carry over, and Bold, Italic and the colours are left
        // at their defaults. For example, "ab"{Font} + "cd"{Color} gives "abcd"{Font, Color}.
        var result = new RichString(a.Text + b.Text);
        result.AddStyles(a._subs);
        result.AddStyles(b._subs);
        return result;
    }
}

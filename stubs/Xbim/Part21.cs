// Stand-in for xbim (IFC toolkit, not available): reads and writes ISO 10303-21 (STEP Part 21) files for the entities it models.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Logging;
using Xbim.Common;
using Xbim.Common.Metadata;

namespace Xbim.IO
{
    /// <summary>Wrapped value of a defined type (measures, labels...): its raw string, double or long.</summary>
    internal interface IStepValue { object Value { get; } }

    internal sealed class StepRef { public int Label; }
    internal sealed class StepEnum { public string Name; }
    internal sealed class StepTyped { public string Name; public object Value; }
    internal sealed class StepDerived { public static readonly StepDerived Instance = new StepDerived(); }

    internal static class Part21
    {
        // ---------------------------------------------------------------- writing

        public static void Write(TextWriter w, IEnumerable<PersistEntity> entities, string fileName, string schema, XbimEditorCredentials c)
        {
            c = c ?? new XbimEditorCredentials();
            w.Write("ISO-10303-21;\nHEADER;\nFILE_DESCRIPTION(('ViewDefinition [ReferenceView]'),'2;1');\n");
            w.Write("FILE_NAME(" + Str(Path.GetFileName(fileName)) + "," + Str(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)) +
                    ",(" + Str((c.EditorsGivenName + " " + c.EditorsFamilyName).Trim()) + "),(" + Str(c.EditorsOrganisationName) + ")," +
                    Str(c.ApplicationFullName) + "," + Str((c.ApplicationIdentifier + " " + c.ApplicationVersion).Trim()) + ",'');\n");
            w.Write("FILE_SCHEMA((" + Str(schema) + "));\nENDSEC;\nDATA;\n");
            foreach (var e in entities.OrderBy(e => e.EntityLabel))
            {
                var et = e.ExpressType;
                var args = new List<string>();
                for (int i = 1; i <= et.AttributeNames.Count; i++)
                {
                    if (et.AttributeNames[i - 1].StartsWith("*")) args.Add("*");
                    else if (et.Properties.TryGetValue(i, out var p)) args.Add(Value(p.PropertyInfo.GetValue(e), p.PropertyInfo.PropertyType));
                    else args.Add("$");
                }
                w.Write("#" + e.EntityLabel + "=" + et.Name.ToUpperInvariant() + "(" + string.Join(",", args) + ");\n");
            }
            w.Write("ENDSEC;\nEND-ISO-10303-21;\n");
        }

        private static string Value(object v, Type declared)
        {
            switch (v)
            {
                case null: return "$";
                case IPersistEntity e: return "#" + e.EntityLabel;
                case string s: return Str(s);
                case bool b: return b ? ".T." : ".F.";
                case Enum en: return "." + en + ".";
                case double d: return Real(d);
                case IStepValue sv:
                    var raw = Value(sv.Value, sv.Value?.GetType());
                    var u = Nullable.GetUnderlyingType(declared) ?? declared;
                    return u == v.GetType() ? raw : v.GetType().Name.ToUpperInvariant() + "(" + raw + ")";
                case IEnumerable list:
                    var item = declared.IsGenericType ? declared.GetGenericArguments()[0] : typeof(object);
                    return "(" + string.Join(",", list.Cast<object>().Select(o => Value(o, item))) + ")";
                default: return System.Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        public static string Real(double d)
        {
            var s = d.ToString("R", CultureInfo.InvariantCulture);
            if (s.Contains(".") || s.Contains("N") || s.Contains("I")) return s;
            int e = s.IndexOf('E');
            return e < 0 ? s + "." : s.Insert(e, ".");
        }

        private static string Str(string s)
        {
            var sb = new StringBuilder("'");
            foreach (var ch in s ?? "")
            {
                if (ch == '\'') sb.Append("''");
                else if (ch == '\\') sb.Append("\\\\");
                else if (ch < 32 || ch > 126) sb.Append("\\X2\\").Append(((int)ch).ToString("X4")).Append("\\X0\\");
                else sb.Append(ch);
            }
            return sb.Append('\'').ToString();
        }

        // ---------------------------------------------------------------- reading

        /// <summary>Parses the file into entities of the modelled types; unknown types are skipped, syntax errors are logged and their record dropped.</summary>
        public static void Read(string text, Xbim.Ifc.IfcStore model, ILogger log, ReportProgressDelegate progress)
        {
            var p = new Parser(text);
            if (!p.TryKeyword("ISO-10303-21") || !p.TryChar(';'))
                throw new FormatException("Not an ISO-10303-21 file");
            p.Expect("HEADER"); p.ExpectChar(';');
            while (!p.TryKeyword("ENDSEC"))
            {
                var name = p.Keyword();
                var args = (List<object>)p.Value();
                p.ExpectChar(';');
                if (name == "FILE_SCHEMA") model.SchemaName = (args[0] as List<object>)?.FirstOrDefault() as string;
            }
            p.ExpectChar(';'); p.Expect("DATA"); p.ExpectChar(';');
            // Only schema names that start with IFC4 are read here. Any other name, IFC2X3
            // included, throws NotSupportedException, whereas xbim's IfcStore also opens IFC2X3
            // files.
            if (model.SchemaName == null || !model.SchemaName.ToUpperInvariant().StartsWith("IFC4"))
                throw new NotSupportedException("Schema " + model.SchemaName + " not supported, IFC4 only");

            var records = new List<(PersistEntity e, List<object> args)>();
            int lastPct = -1;
            while (!p.AtEnd && !p.TryKeyword("ENDSEC"))
            {
                int start = p.Pos;
                try
                {
                    p.ExpectChar('#');
                    int label = (int)p.Integer();
                    p.ExpectChar('=');
                    if (p.TryChar('('))
                    {
                        log.LogDebug("#{0}: complex instance skipped", label);
                        p.SkipRecord();
                        continue;
                    }
                    var name = p.Keyword();
                    var args = (List<object>)p.Value();
                    p.ExpectChar(';');
                    if (!ExpressMetaData.Ifc4.ByStepName.TryGetValue(name, out var et))
                    {
                        log.LogDebug("#{0}: entity type {1} not handled, skipped", label, name);
                        continue;
                    }
                    var e = (PersistEntity)Activator.CreateInstance(et.Type, true);
                    model.Store.Add(e, label);
                    records.Add((e, args));
                }
                catch (Exception ex)
                {
                    log.LogError("Syntax error in the DATA section near '{0}': {1}", p.Excerpt(start), ex.Message);
                    p.Pos = start;
                    p.SkipRecord();
                }
                int pct = (int)(5L * p.Pos / text.Length) * 10;
                if (pct != lastPct && progress != null) progress(lastPct = pct, "Parsing");
            }
            if (p.AtEnd) log.LogError("DATA section not closed by ENDSEC");

            for (int r = 0; r < records.Count; r++)
            {
                var (e, args) = records[r];
                var et = e.ExpressType;
                if (args.Count != et.AttributeNames.Count)
                    log.LogError("#{0}={1}: {2} attributes found, {3} expected", e.EntityLabel, et.Name.ToUpperInvariant(), args.Count, et.AttributeNames.Count);
                foreach (var kv in et.Properties)
                {
                    if (kv.Key > args.Count) continue;
                    var pi = kv.Value.PropertyInfo;
                    try
                    {
                        if (typeof(IList).IsAssignableFrom(pi.PropertyType) && !pi.CanWrite)
                            Fill((IList)pi.GetValue(e), pi.PropertyType, args[kv.Key - 1], model, log, e);
                        else
                        {
                            var v = Convert(args[kv.Key - 1], pi.PropertyType, model, log, e);
                            if (v != null) pi.SetValue(e, v);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.LogError("#{0}: attribute {1} not read: {2}", e.EntityLabel, pi.Name, ex.Message);
                    }
                }
                if (progress != null && 50 + 5 * (r + 1) / records.Count * 10 != lastPct) progress(lastPct = 50 + 5 * (r + 1) / records.Count * 10, "Parsing");
            }
        }

        private static void Fill(IList target, Type listType, object v, Xbim.Ifc.IfcStore model, ILogger log, PersistEntity owner)
        {
            if (!(v is List<object> items)) return;
            var itemType = listType.GetGenericArguments()[0];
            foreach (var i in items)
            {
                var c = Convert(i, itemType, model, log, owner);
                if (c != null) target.Add(c);
            }
        }

        private static object Convert(object v, Type t, Xbim.Ifc.IfcStore model, ILogger log, PersistEntity owner)
        {
            if (v == null || v is StepDerived) return null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (v is StepRef r)
            {
                var target = model.Store.Get(r.Label);
                if (target == null)
                {
                    log.LogDebug("#{0}: reference to #{1}, an entity not read", owner.EntityLabel, r.Label);
                    return null;
                }
                if (t.IsInstanceOfType(target)) return target;
                log.LogError("#{0}: #{1} is a {2}, not a {3}", owner.EntityLabel, r.Label, target.GetType().Name, t.Name);
                return null;
            }
            if (v is StepTyped typed)
            {
                if (t.IsValueType && t.Name.ToUpperInvariant() == typed.Name) return Convert(typed.Value, t, model, log, owner);
                var vt = typeof(Part21).Assembly.GetTypes().FirstOrDefault(x => typeof(IStepValue).IsAssignableFrom(x) && x.Name.ToUpperInvariant() == typed.Name);
                if (vt != null && t.IsAssignableFrom(vt)) return Convert(typed.Value, vt, model, log, owner);
                log.LogDebug("#{0}: value type {1} not handled", owner.EntityLabel, typed.Name);
                return null;
            }
            if (v is List<object> && typeof(IList).IsAssignableFrom(t))
            {
                var list = (IList)Activator.CreateInstance(t, true);
                Fill(list, t, v, model, log, owner);
                return list;
            }
            if (t.IsEnum && v is StepEnum en) return Enum.Parse(t, en.Name);
            if (t == typeof(bool) && v is bool) return v;
            if (typeof(IStepValue).IsAssignableFrom(t))
            {
                var ctor = t.GetConstructors().First(c => c.GetParameters().Length == 1);
                return ctor.Invoke(new[] { System.Convert.ChangeType(v, ctor.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) });
            }
            if (t == typeof(double) || t == typeof(long) || t == typeof(string)) return System.Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
            log.LogError("#{0}: value {1} does not fit a {2}", owner.EntityLabel, v, t.Name);
            return null;
        }

        private class Parser
        {
            private readonly string s;
            public int Pos;
            public Parser(string s) { this.s = s; }
            public bool AtEnd { get { Skip(); return Pos >= s.Length; } }

            private void Skip()
            {
                while (Pos < s.Length)
                {
                    if (char.IsWhiteSpace(s[Pos])) Pos++;
                    else if (string.CompareOrdinal(s, Pos, "/*", 0, 2) == 0)
                    {
                        int end = s.IndexOf("*/", Pos + 2, StringComparison.Ordinal);
                        Pos = end < 0 ? s.Length : end + 2;
                    }
                    else break;
                }
            }

            private FormatException Error(string what) => new FormatException(what + (Pos < s.Length ? " at '" + Excerpt(Pos) + "'" : " at end of file"));
            public string Excerpt(int at) => s.Substring(at, Math.Min(40, s.Length - at)).Replace("\n", " ").Trim();

            public bool TryChar(char c) { Skip(); if (Pos < s.Length && s[Pos] == c) { Pos++; return true; } return false; }
            public void ExpectChar(char c) { if (!TryChar(c)) throw Error("'" + c + "' expected"); }

            public bool TryKeyword(string k)
            {
                Skip();
                if (string.CompareOrdinal(s, Pos, k, 0, k.Length) != 0) return false;
                int end = Pos + k.Length;
                if (end < s.Length && (char.IsLetterOrDigit(s[end]) || s[end] == '_')) return false;
                Pos = end;
                return true;
            }
            public void Expect(string k) { if (!TryKeyword(k)) throw Error(k + " expected"); }

            public string Keyword()
            {
                Skip();
                int start = Pos;
                while (Pos < s.Length && (char.IsLetterOrDigit(s[Pos]) || s[Pos] == '_' || s[Pos] == '-')) Pos++;
                if (Pos == start || !char.IsLetter(s[start])) throw Error("keyword expected");
                return s.Substring(start, Pos - start).ToUpperInvariant();
            }

            public long Integer()
            {
                Skip();
                int start = Pos;
                while (Pos < s.Length && char.IsDigit(s[Pos])) Pos++;
                if (Pos == start) throw Error("number expected");
                return long.Parse(s.Substring(start, Pos - start), CultureInfo.InvariantCulture);
            }

            public void SkipRecord()
            {
                bool inString = false;
                for (; Pos < s.Length; Pos++)
                {
                    if (s[Pos] == '\'') inString = !inString;
                    else if (s[Pos] == ';' && !inString) { Pos++; return; }
                }
            }

            public object Value()
            {
                Skip();
                if (Pos >= s.Length) throw Error("value expected");
                char c = s[Pos];
                switch (c)
                {
                    case '$': Pos++; return null;
                    case '*': Pos++; return StepDerived.Instance;
                    case '#': Pos++; return new StepRef { Label = (int)Integer() };
                    case '\'': return String();
                    case '"':
                        int close = s.IndexOf('"', Pos + 1);
                        if (close < 0) throw Error("unterminated binary");
                        var bin = s.Substring(Pos + 1, close - Pos - 1); Pos = close + 1; return bin;
                    case '(':
                        Pos++;
                        var list = new List<object>();
                        if (TryChar(')')) return list;
                        do list.Add(Value()); while (TryChar(','));
                        ExpectChar(')');
                        return list;
                    case '.':
                        int dot = s.IndexOf('.', Pos + 1);
                        if (dot < 0 || !char.IsLetter(s[Pos + 1])) return Number();
                        var name = s.Substring(Pos + 1, dot - Pos - 1).ToUpperInvariant(); Pos = dot + 1;
                        return name == "T" ? (object)true : name == "F" ? (object)false : name == "U" ? null : new StepEnum { Name = name };
                }
                if (char.IsDigit(c) || c == '-' || c == '+') return Number();
                if (char.IsLetter(c))
                {
                    var typeName = Keyword();
                    ExpectChar('(');
                    var inner = Value();
                    ExpectChar(')');
                    return new StepTyped { Name = typeName, Value = inner };
                }
                throw Error("value expected");
            }

            private object Number()
            {
                int start = Pos;
                while (Pos < s.Length && (char.IsDigit(s[Pos]) || "+-.Ee".IndexOf(s[Pos]) >= 0)) Pos++;
                var text = s.Substring(start, Pos - start);
                if (text.IndexOfAny(new[] { '.', 'E', 'e' }) < 0 && long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var l)) return l;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) return d;
                Pos = start;
                throw Error("bad number");
            }

            private string String()
            {
                var sb = new StringBuilder();
                Pos++;
                while (true)
                {
                    if (Pos >= s.Length) throw Error("unterminated string");
                    char c = s[Pos++];
                    if (c == '\'')
                    {
                        if (Pos < s.Length && s[Pos] == '\'') { sb.Append('\''); Pos++; continue; }
                        return sb.ToString();
                    }
                    if (c != '\\') { sb.Append(c); continue; }
                    if (s[Pos] == '\\') { sb.Append('\\'); Pos++; }
                    else if (string.CompareOrdinal(s, Pos, "X2\\", 0, 3) == 0 || string.CompareOrdinal(s, Pos, "X4\\", 0, 3) == 0)
                    {
                        int width = s[Pos + 1] == '2' ? 4 : 8;
                        int end = s.IndexOf("\\X0\\", Pos, StringComparison.Ordinal);
                        if (end < 0) throw Error("unterminated \\X2\\");
                        for (int i = Pos + 3; i + width <= end; i += width)
                            sb.Append(char.ConvertFromUtf32(int.Parse(s.Substring(i, width), NumberStyles.HexNumber)));
                        Pos = end + 4;
                    }
                    else if (string.CompareOrdinal(s, Pos, "X\\", 0, 2) == 0)
                    {
                        sb.Append((char)int.Parse(s.Substring(Pos + 2, 2), NumberStyles.HexNumber)); Pos += 4;
                    }
                    else if (string.CompareOrdinal(s, Pos, "S\\", 0, 2) == 0)
                    {
                        sb.Append((char)(s[Pos + 2] + 128)); Pos += 3;
                    }
                    else sb.Append('\\');
                }
            }
        }
    }
}

#!/usr/bin/env python3
# A small helper for Markdown documents, as a helper of the publishing host's installation would be (the
# installation is not in the repo): reads the Helper Adapter's request {"command", "params"} on stdin and
# answers {"result", "log", "params"} on stdout.
import json, os, re, shutil, sys

def text(path):
    with open(path, encoding="utf-8") as f:
        return f.read()

def near(doc, ref):
    return os.path.join(os.path.dirname(os.path.abspath(doc)), ref)

def blocks(md):
    for line in md.splitlines():
        m = re.match(r"(#+)\s+(.*)", line)
        if m:
            yield "Heading%d" % len(m.group(1)), m.group(2)
        elif line.strip():
            yield "Paragraph", line.strip()

def pdf(lines, path):
    stream = "BT /F1 12 Tf 72 760 Td 14 TL " + " ".join("(%s) '" % re.sub(r"([()\\])", r"\\\1", l) for l in lines) + " ET"
    objs = ["<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            "<< /Length %d >>\nstream\n%s\nendstream" % (len(stream), stream), "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"]
    out, offsets = "%PDF-1.4\n", []
    for i, o in enumerate(objs):
        offsets.append(len(out))
        out += "%d 0 obj\n%s\nendobj\n" % (i + 1, o)
    xref = len(out)
    out += "xref\n0 %d\n0000000000 65535 f \n" % (len(objs) + 1) + "".join("%010d 00000 n \n" % o for o in offsets)
    out += "trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objs) + 1, xref)
    with open(path, "w", encoding="latin-1") as f:
        f.write(out)

def main():
    request = json.load(sys.stdin)
    command, p = request["command"], request["params"]
    answer = {"result": True}
    if command == "GenerateXML":
        with open(p["xmlPath"], "w", encoding="utf-8") as f:
            f.write('<?xml version="1.0" encoding="utf-8"?>\n<Document>\n')
            for style, content in blocks(text(p["documentPath"])):
                for alt, ref in re.findall(r"!\[([^]]*)\]\(([^)]+)\)", content):
                    f.write('  <Image path="%s"/>\n' % near(p["documentPath"], ref))
                f.write('  <Block style="%s">%s</Block>\n' % (style, content.replace("&", "&amp;").replace("<", "&lt;")))
            f.write("</Document>\n")
    elif command == "GetFileIncludes":
        answer["params"] = {"includes": [near(p["path"], r) for r in re.findall(r"\{!(.+?)!\}", text(p["path"]))]}
    elif command == "GetBookComponents":
        chapters = re.findall(r"^\s*[-*]\s+\[[^]]*\]\(([^)]+\.md)\)\s*$", text(p["documentPath"]), re.M)
        answer = {"result": bool(chapters), "log": "%d chapters" % len(chapters)}
    elif command == "GetDocumentComponents":
        md = "\n".join(text(f) for f in p["filePathList"])
        answer["params"] = {"paragraphStyles": sorted({s for s, _ in blocks(md)}),
                            "characterStyles": [s for s, m in (("Strong", r"\*\*"), ("Emphasis", r"(?<!\*)\*(?!\*)"), ("Code", "`")) if re.search(m, md)],
                            "variables": sorted(set(re.findall(r"\{\{(\w+)\}\}", md)))}
    elif command == "DuplicateDocumentAndApplySettings":
        md = re.sub(r"\{\{(\w+)\}\}", lambda m: str((p["variables"] or {}).get(m.group(1), m.group(0))), text(p["documentPath"]))
        with open(p["duplicateDocumentPath"], "w", encoding="utf-8") as f:
            f.write(md)
    elif command == "GeneratePDF":
        pdf([c for _, c in blocks(text(p["documentPath"]))], p["pdfFilePath"])
    elif command == "GeneratePostScriptForPDF":
        lines = [c for _, c in blocks(text(p["documentPath"]))]
        with open(p["postscriptFilePath"], "w", encoding="latin-1") as f:
            f.write("%!PS-Adobe-3.0\n%%Pages: 1\n/Helvetica findfont 12 scalefont setfont\n")
            f.write("".join("72 %d moveto (%s) show\n" % (760 - 14 * i, re.sub(r"([()\\])", r"\\\1", l)) for i, l in enumerate(lines)))
            f.write("showpage\n")
        answer["result"] = 1
    else:
        answer = {"result": False, "log": "unknown command " + command}
    sys.stdout.write(json.dumps(answer))

main()

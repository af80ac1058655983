#!/usr/bin/env python3
"""Rewrites the README's "Not yet in the build" section from the labelled <Compile/Page Remove> groups
of every project, so the list and the projects never disagree."""
import glob, os, re

root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
out = []
for proj in sorted(glob.glob(os.path.join(root, '*', '*.csproj')) + glob.glob(os.path.join(root, 'stubs', '*', '*.csproj'))):
    text = open(proj).read()
    groups = re.findall(r'<ItemGroup Label="([^"]*)">(.*?)</ItemGroup>', text, re.S)
    if not groups:
        continue
    rel = os.path.relpath(proj, root)
    out.append(f'\n### {rel}\n')
    for label, body in groups:
        files = re.findall(r'Remove="([^"]+)"', body)
        out.append(f'- {label} ({len(files)}):')
        out += [f'  - `{f}`' for f in files]
readme = os.path.join(root, 'README.md')
text = open(readme).read()
start = text.index('<!-- NOT-IN-BUILD-BEGIN -->') + len('<!-- NOT-IN-BUILD-BEGIN -->')
end = text.index('<!-- NOT-IN-BUILD-END -->')
open(readme, 'w').write(text[:start] + '\n' + '\n'.join(out) + '\n' + text[end:])

# Starts the site with ./start on a copy of the project and checks each page's stylesheet links over HTTP.
import os, re, shutil, signal, subprocess, tempfile, time, urllib.request

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
SITE = "http://127.0.0.1:8080/"
TIMES = {"myTheme": "2024-01-15 09:30:00", "myAbout": "2024-02-01 10:00:01",
         "myContact": "2024-03-02 11:20:02", "myMenu": "2024-04-03 12:40:03"}

def stamp(sheet):
    return "css/%s.css?v=%s" % (sheet, re.sub(r"\D", "", TIMES[sheet]))

def fetch(page):
    with urllib.request.urlopen(SITE + page, timeout=30) as r:
        return r.status, r.read().decode()

def links(page):
    status, body = fetch(page)
    assert status == 200, status
    return re.findall(r"<link type='text/css' rel='stylesheet' href='([^']*)' />", body)

def test_home():
    assert links("") == [stamp("myTheme")]
    assert fetch(stamp("myTheme"))[0] == 200

def test_about():
    assert links("About.aspx") == [stamp("myTheme"), stamp("myAbout")]

def test_contact():
    assert links("Contact.aspx") == [stamp("myTheme"), stamp("myContact")]

def test_menu():
    assert links("Menu.aspx") == [stamp("myTheme"), stamp("myMenu")]

def test_missing_sheet_is_left_out():
    os.remove(os.path.join(site, "src", "css", "myContact.css"))
    assert links("Contact.aspx") == [stamp("myTheme")]

site = os.path.join(tempfile.mkdtemp(), "site")
shutil.copytree(ROOT, site, ignore=shutil.ignore_patterns(".git", "bin", "obj", "nginx.pid"))
os.chmod(os.path.dirname(site), 0o755)
for sheet, when in TIMES.items():
    subprocess.run(["touch", "-d", when, os.path.join(site, "src", "css", sheet + ".css")], check=True)
server = subprocess.Popen([os.path.join(site, "start")], start_new_session=True)
passed = failed = 0
try:
    for _ in range(120):
        try:
            fetch("")
            break
        except OSError:
            time.sleep(1)
    for name, test in [(n, t) for n, t in globals().items() if n.startswith("test_")]:
        try:
            test()
            passed += 1
            print("PASS", name)
        except Exception as e:
            failed += 1
            print("FAIL", name, repr(e))
finally:
    os.killpg(server.pid, signal.SIGTERM)
    server.wait()
    shutil.rmtree(os.path.dirname(site), ignore_errors=True)
print("%d passed, %d failed" % (passed, failed))
exit(1 if failed else 0)

// The three jobs on the example page, in headless Chromium.
const test = require("node:test");
const assert = require("node:assert");
const { chromium } = require("playwright-core");
const server = require("node:child_process").spawn("example/start", { detached: true, stdio: "ignore" });
let browser, page;

test.before(async () =>
{
    browser = await chromium.launch({ executablePath: "/usr/bin/chromium", args: "--no-sandbox --disable-gpu --disable-quic --no-first-run --disable-background-networking --disable-component-update --disable-sync".split(" ") });
    page = await browser.newPage();
    for (let tries = 60; !(await page.goto("http://127.0.0.1:8080/Default.aspx").catch(() => null))?.ok(); tries--)
    {
        assert.ok(tries, "no example");
        await page.waitForTimeout(1000);
    }
});

test.after(() =>
{
    process.kill(-server.pid);
    return browser?.close();
});

test("Color Picker edits in a picker box", async () =>
{
    assert.match(await page.textContent("form"), /Color Picker/);
    assert.deepStrictEqual(await page.$$eval("input[type=text]", boxes => boxes.map(box => box.className)), ["ColorPickerInput", "ColorPickerInput"]);
});

test("one stylesheet, start-up block and script", async () =>
{
    const links = await page.$$("head link[id='Ixvonex.EPi.SpecializedProperties.ColorPickerStyle']");
    assert.strictEqual(links.length, 1);
    assert.strictEqual(await links[0].evaluate(link => fetch(link.href).then(answer => answer.headers.get("content-type"))), "text/css");
    assert.strictEqual((await page.content()).split(".colorpicker()").length, 2);
    assert.strictEqual((await page.$$("script[src*=WebResource]")).length, 1);
});

test("a swatch fills its own box", async () =>
{
    await page.locator(".ColorPickerSwatch").nth(1).locator("[title='#ff0000']").click();
    assert.deepStrictEqual(await page.$$eval("input[type=text]", boxes => boxes.map(box => box.value)), ["", "#ff0000"]);
});

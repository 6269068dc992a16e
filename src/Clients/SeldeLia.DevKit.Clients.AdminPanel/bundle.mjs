// Bundles the static files that the layout and the host page link into wwwroot: Bootstrap (its rtl build for rtl pages),
// Bootstrap Icons with its fonts, and the module's own rules and script.
import { cpSync, mkdirSync, readFileSync, writeFileSync } from 'node:fs';

const read = path => readFileSync(path, 'utf8');
const icons = read('node_modules/bootstrap-icons/font/bootstrap-icons.min.css');
const own = read('Styles/cb.admin.panel.spa.css');

mkdirSync('wwwroot/js', { recursive: true });
cpSync('node_modules/bootstrap-icons/font/fonts', 'wwwroot/css/fonts', { recursive: true });
for (const [direction, bootstrap] of [['ltr', 'bootstrap.min.css'], ['rtl', 'bootstrap.rtl.min.css']]) {
    writeFileSync(`wwwroot/css/cb.admin.panel.spa.${direction}.min.css`, [read(`node_modules/bootstrap/dist/css/${bootstrap}`), icons, own].join('\n'));
}
writeFileSync('wwwroot/js/cb.admin.panel.spa.min.js', [read('node_modules/bootstrap/dist/js/bootstrap.bundle.min.js'), read('Scripts/cb.admin.panel.spa.js')].join('\n'));

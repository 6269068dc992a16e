// Called by MainNavMenu after its first render: opening one of the sidebar's collapsible groups closes the others.
window.initSingleSubmenuBehavior = function () {
    const groups = document.querySelectorAll('#sidebar-nav-menu .collapse');
    groups.forEach(function (group) {
        group.addEventListener('show.bs.collapse', function () {
            groups.forEach(function (other) {
                if (other !== group && other.classList.contains('show')) {
                    bootstrap.Collapse.getOrCreateInstance(other, { toggle: false }).hide();
                }
            });
        });
    });
};

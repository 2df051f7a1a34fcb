// Stand-in for Tigra Calendar's calendar2 date picker, which no package registry serves.
// new calendar2(field) ties a picker to a text field; popup() opens it beside the field, where
// the user picks or types a date and time, and OK puts it in the field as MM-dd-yyyy HH:mm:ss.
function calendar2(field) {
    this.field = field;
}

calendar2.prototype.popup = function () {
    var field = this.field;
    var box = document.createElement('span');
    var input = document.createElement('input');
    var ok = document.createElement('button');
    var shown = /^(\d\d)-(\d\d)-(\d{4}) (\d\d:\d\d:\d\d)$/.exec(field.value);
    input.type = 'datetime-local';
    input.step = 1;
    if (shown)
        input.value = shown[3] + '-' + shown[1] + '-' + shown[2] + 'T' + shown[4];
    ok.type = 'button';
    ok.textContent = 'OK';
    ok.onclick = function () {
        var picked = /^(\d{4})-(\d\d)-(\d\d)T(\d\d:\d\d)(:\d\d)?/.exec(input.value);
        if (picked)
            field.value = picked[2] + '-' + picked[3] + '-' + picked[1] + ' ' + picked[4] + (picked[5] || ':00');
        box.parentNode.removeChild(box);
    };
    box.appendChild(input);
    box.appendChild(ok);
    field.parentNode.insertBefore(box, field.nextSibling);
};

// Stand-in for ABP's abp.ModalManager: loads a modal page into a Bootstrap modal, starts its abp.modals class
// and hands the result that class sets to the onResult callbacks.
var abp = abp || {};
abp.modals = abp.modals || {};
abp.ModalManager = function (options) {
    var self = this, callbacks = [], $modal, modal;
    self.onResult = function (callback) { callbacks.push(callback); };
    self.getModal = function () { return $modal; };
    self.close = function () { modal.hide(); };
    self.setResult = function () {
        var args = arguments;
        callbacks.forEach(function (callback) { callback.apply(self, args); });
        self.close();
    };
    self.open = function (args) {
        $.get(options.viewUrl, args, function (html) {
            $modal = $('<div class="modal fade" tabindex="-1"></div>').html(html).appendTo('body');
            $modal.on('hidden.bs.modal', function () { modal.dispose(); $modal.remove(); });
            modal = new bootstrap.Modal($modal[0]);
            if (options.modalClass) {
                new abp.modals[options.modalClass]().init(self, args);
            }
            modal.show();
        });
    };
};

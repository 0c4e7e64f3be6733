// The beam select modal's class: fills the list from the beam list API with the form's filter, and hands the
// picked beam to the opener.
abp.modals.BeamInfoSelectModal = function () {
    this.init = function (modalManager) {
        var $modal = modalManager.getModal();
        var $form = $modal.find('form.beam-info-select-filter');
        var $list = $modal.find('.beam-info-select-list');

        function search() {
            var filter = {};
            $.each($form.serializeArray(), function (i, field) {
                filter[field.name.split('.').pop()] = field.value;
            });
            $.getJSON(abp.appPath + 'api/beam-management/beam-infos', filter, function (result) {
                $list.empty();
                $.each(result.items, function (i, beam) {
                    $('<button type="button" class="list-group-item list-group-item-action"></button>')
                        .text(beam.code + ' ' + (beam.beamType || ''))
                        .on('click', function () { modalManager.setResult(beam); })
                        .appendTo($list);
                });
            });
        }

        $form.on('submit', function (e) {
            e.preventDefault();
            search();
        });
        search();
    };
};

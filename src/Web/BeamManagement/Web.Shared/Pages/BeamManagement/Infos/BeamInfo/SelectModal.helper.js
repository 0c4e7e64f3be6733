// Opens the beam select modal; onSelected receives the picked beam (id, code and the rest of BeamInfoDto).
var BeamInfoSelectModalHelper = {
    open: function (onSelected) {
        var modal = new abp.ModalManager({
            viewUrl: abp.appPath + 'BeamManagement/Infos/BeamInfo/SelectModal',
            modalClass: 'BeamInfoSelectModal'
        });
        modal.onResult(onSelected);
        modal.open();
    }
};

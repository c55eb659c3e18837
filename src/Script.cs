/*
 * Drives the Tekla Structures user interface through the akit object by replaying dialog actions
 * in a fixed order, and keeps no data of its own. For each of several selection filters, it sets
 * the filter, selects all matching objects and opens the property dialog for that selection. It
 * then opens the attribute dialog, writes a fixed CISASEMTYPE code and applies it with the Modify
 * buttons. Each call acts on what the previous call selected or opened, so reordering the calls
 * changes which objects or dialogs are affected. The last steps restore general selection
 * settings.
 */
namespace Tekla.Technology.Akit.UserScript
{
  public class Script
  {
    public static void Run(Tekla.Technology.Akit.IScript akit)
    {
      akit.ValueChange("main_frame", "sel_objects_in_joints", "1");
      // Switching parts selection off and then on leaves it enabled, whatever state it was in
      // before.
      akit.ValueChange("main_frame", "sel_parts", "0");
      akit.ValueChange("main_frame", "sel_parts", "1");
      // The filter decides which objects acmdSelectAll picks up. Each later block changes only
      // this filter name, the dialogs used and the code value.
      akit.ValueChange("main_frame", "sel_filter", "CIS_Column_Not");
      akit.Callback("acmdSelectAll", "", "main_frame");
      // This opens the property dialog for the selected object type: column_attrib for the column
      // and ladder filters, part_attrib for beam, brace, handrail and stair, and
      // contour_plate_dialog for grating and plate.
      akit.Callback("acmd_display_selected_object_dialog", "", "main_frame");
      akit.PushButton("on_off_button", "column_attrib");
      // more_enable is set to 1 before pressing More, and More opens the attribute dialog
      // (column_1 here) that the next steps edit.
      akit.ValueChange("column_attrib", "more_enable", "1");
      akit.PushButton("dia_col_more", "column_attrib");
      akit.ValueChange("column_1", "comment", "");
      akit.PushButton("on_off_button", "column_1");
      akit.TabChange("column_1", "tw", "tab14");
      // CISASEMTYPE_en is set to 1 together with the value, so the field's enable flag is on when
      // Modify applies the dialog.
      akit.ValueChange("column_1", "CISASEMTYPE_en", "1");
      // The codes written are column 1, beam 2, brace 3, handrail 10, ladder 9, stair 8, grating
      // 11 and plate 12.
      akit.ValueChange("column_1", "CISASEMTYPE", "1");
      // modify_button applies the attribute dialog to the selection. dia_ca_modify then applies
      // the property dialog, and dia_ca_ok closes it.
      akit.PushButton("modify_button", "column_1");
      akit.PushButton("dia_ca_modify", "column_attrib");
      akit.PushButton("dia_ca_ok", "column_attrib");
      // This block is the same sequence for the beam filter, using part_attrib and beam_1. Unlike
      // the column block, it also presses OK_button to close beam_1 before applying part_attrib.
      akit.ValueChange("main_frame", "sel_filter", "CIS_Beam_Not");
      akit.Callback("acmdSelectAll", "", "main_frame");
      akit.Callback("acmd_display_selected_object_dialog", "", "main_frame");
      akit.PushButton("on_off_button", "part_attrib");
      akit.ValueChange("part_attrib", "more_enable", "1");
      akit.PushButton("dia_pa_more", "part_attrib");
      akit.ValueChange("beam_1", "comment", "");
      akit.PushButton("on_off_button", "beam_1");
      akit.TabChange("beam_1", "tw", "tab14");
      akit.ValueChange("beam_1", "CISASEMTYPE_en", "1");
      akit.ValueChange("beam_1", "CISASEMTYPE", "2");
      akit.PushButton("modify_button", "beam_1");
      akit.PushButton("OK_button", "beam_1");
      akit.PushButton("dia_pa_modify", "part_attrib");
      akit.PushButton("dia_pa_ok", "part_attrib");
      // The brace filter reuses the beam dialogs and writes code 3.
      akit.ValueChange("main_frame", "sel_filter", "CIS_Brace_Not");
      akit.Callback("acmdSelectAll", "", "main_frame");
      akit.Callback("acmd_display_selected_object_dialog", "", "main_frame");
      akit.PushButton("on_off_button", "part_attrib");
      akit.ValueChange("part_attrib", "more_enable", "1");
      akit.PushButton("dia_pa_more", "part_attrib");
      akit.ValueChange("beam_1", "comment", "");
      akit.PushButton("on_off_button", "beam_1");
      akit.TabChange("beam_1", "tw", "tab14");
      akit.ValueChange("beam_1", "CISASEMTYPE_en", "1");
      akit.ValueChange("beam_1", "CISASEMTYPE", "3");
      akit.PushButton("modify_button", "beam_1");
      akit.PushButton("OK_button", "beam_1");
      akit.PushButton("dia_pa_modify", "part_attrib");
      akit.PushButton("dia_pa_ok", "part_attrib");
      // The handrail filter reuses the beam dialogs and writes code 10.
      akit.ValueChange("main_frame", "sel_filter", "CIS_Handrail_Not");
      akit.Callback("acmdSelectAll", "", "main_frame");
      akit.Callback("acmd_display_selected_object_dialog", "", "main_frame");
      akit.PushButton("on_off_button", "part_attrib");
      akit.ValueChange("part_attrib", "more_enable", "1");
      akit.PushButton("dia_pa_more", "part_attrib");
      akit.ValueChange("beam_1", "comment", "");
      akit.PushButton("on_off_button", "beam_1");
      akit.TabChange("beam_1", "tw", "tab14");
      akit.ValueChange("beam_1", "CISASEMTYPE_en", "1");
      akit.ValueChange("beam_1", "CISASEMTYPE", "10");
      akit.PushButton("modify_button", "beam_1");
      akit.PushButton("OK_button", "beam_1");
      akit.PushButton("dia_pa_modify", "part_attrib");
      akit.PushButton("dia_pa_ok", "part_attrib");
      // The ladder filter goes back to the column dialogs and writes code 9.
      akit.ValueChange("main_frame", "sel_filter", "CIS_Ladder_Not");
      akit.Callback("acmdSelectAll", "", "main_frame");
      akit.Callback("acmd_display_selected_object_dialog", "", "main_frame");
      akit.PushButton("on_off_button", "column_attrib");
      akit.ValueChange("column_attrib", "more_enable", "1");
      akit.PushButton("dia_col_more", "column_attrib");
      akit.ValueChange("column_1", "comment", "");
      akit.TabChange("column_1", "tw", "tab14");
      akit.PushButton("on_off_button", "column_1");
      akit.ValueChange("column_1", "CISASEMTYPE_en", "1");
      akit.ValueChange("column_1", "CISASEMTYPE", "9");
      akit.PushButton("modify_button", "column_1");
      akit.PushButton("OK_button", "column_1");
      akit.PushButton("dia_ca_modify", "column_attrib");
      akit.PushButton("dia_ca_ok", "column_attrib");
      // The stair filter uses the beam dialogs and writes code 8.
      akit.ValueChange("main_frame", "sel_filter", "CIS_Stair_Not");
      akit.Callback("acmdSelectAll", "", "main_frame");
      akit.Callback("acmd_display_selected_object_dialog", "", "main_frame");
      akit.PushButton("on_off_button", "part_attrib");
      akit.ValueChange("part_attrib", "more_enable", "1");
      akit.PushButton("dia_pa_more", "part_attrib");
      akit.ValueChange("beam_1", "comment", "");
      akit.PushButton("on_off_button", "beam_1");
      akit.TabChange("beam_1", "tw", "tab14");
      akit.ValueChange("beam_1", "CISASEMTYPE_en", "1");
      akit.ValueChange("beam_1", "CISASEMTYPE", "8");
      akit.PushButton("modify_button", "beam_1");
      akit.PushButton("OK_button", "beam_1");
      akit.PushButton("dia_pa_modify", "part_attrib");
      akit.PushButton("dia_pa_ok", "part_attrib");
      // Gratings are contour plates, so the property dialog is contour_plate_dialog, its More
      // button is named more, and the attribute dialog is contourplate_1.
      akit.ValueChange("main_frame", "sel_filter", "CIS_Grating_Not");
      akit.Callback("acmdSelectAll", "", "main_frame");
      akit.Callback("acmd_display_selected_object_dialog", "", "main_frame");
      akit.PushButton("on_off_button", "contour_plate_dialog");
      akit.ValueChange("contour_plate_dialog", "more_enable", "1");
      akit.PushButton("more", "contour_plate_dialog");
      akit.ValueChange("contourplate_1", "comment", "");
      akit.PushButton("on_off_button", "contourplate_1");
      akit.TabChange("contourplate_1", "tw", "tab14");
      akit.ValueChange("contourplate_1", "CISASEMTYPE_en", "1");
      akit.ValueChange("contourplate_1", "CISASEMTYPE", "11");
      akit.PushButton("modify_button", "contourplate_1");
      akit.PushButton("OK_button", "contourplate_1");
      // The plate block writes code 12 through the same contour plate dialogs. It opens tab10
      // instead of tab14 before setting the field.
      akit.ValueChange("main_frame", "sel_filter", "CIS_Plate_Not");
      akit.ValueChange("main_frame", "sel_filter", "CIS_Plate_Not");
      akit.Callback("acmdSelectAll", "", "main_frame");
      akit.Callback("acmd_display_selected_object_dialog", "", "main_frame");
      akit.PushButton("on_off_button", "contour_plate_dialog");
      akit.ValueChange("contour_plate_dialog", "more_enable", "1");
      akit.PushButton("more", "contour_plate_dialog");
      akit.ValueChange("contourplate_1", "comment", "");
      akit.TabChange("contourplate_1", "tw", "tab10");
      akit.ValueChange("contourplate_1", "CISASEMTYPE_en", "1");
      akit.ValueChange("contourplate_1", "CISASEMTYPE", "12");
      akit.PushButton("modify_button", "contourplate_1");
      akit.PushButton("modify_button", "contourplate_1");
      akit.PushButton("OK_button", "contourplate_1");
      // The modify button applies contour_plate_dialog to the selected plates. The grating block
      // has no matching step.
      akit.PushButton("modify", "contour_plate_dialog");
      // This confirms the dialog that reports a material not found in the catalog, so the sequence
      // can continue.
      akit.PushButton("part_material_ok", "dia_part_material_not_in_catalog");
      // This returns the filter to standard and turns on custom object and select-all switching.
      // Without it, selection would stay limited to the last filter.
      akit.ValueChange("main_frame", "sel_filter", "standard");
      akit.ValueChange("main_frame", "sel_custom_objects", "1");
      akit.ValueChange("main_frame", "sel_all", "1");
    }
  }
}

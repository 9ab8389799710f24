<XCom 3.4>
<S1F1 P AreYouThere;Are you there request
>

<S1F2 S OnLineData;On line data
  <LIST 2 
    <MDLN>
    <SOFTREV>
  >
>

<S1F3 P SelectedEquipmentStatusRequest;Selected equipment status request
  <LIST n 
    <SVID>
  >
>

<S1F4 S SelectedEquipmentStatusData;Selected equipment status data
  <LIST n 
    <SV>
  >
>

<S1F4 S SelectedEquipmentStatusData;Selected equipment status data
	Undefined Structure
>

<S2F13 P EquipmentConstantRequest;Equipment constant request
  <LIST n 
    <ECID>
  >
>

<S2F14 S EquipmentConstantData;Equipment constant data
  <LIST n 
    <ECV>
  >
>

<S2F14 S EquipmentConstantData;Equipment constant data
	Undefined Structure
>

<S2F17 P DateAndTimeRequest;Date and time request
>

<S2F18 S DateAndTimeData;Date and time data
  <TIME>
>

<S5F1 P AlarmReportSend;Alarm report send
  <LIST 3 
    <ALCD>
    <ALID>
    <ALTX>
  >
>

<S5F5 P ListAlarmsRequest;List alarms request
  <ALID>
>

<S5F6 S ListAlarmData;List alarm data
  <LIST n 
    <LIST 3 
      <ALCD>
      <ALID>
      <ALTX>
    >
  >
>

<S5F7 P ListEnabledAlarmRequest;List enabled alarm request
>

<S5F8 S ListEnabledAlarmData;List enabled alarm data
  <LIST n 
    <LIST 3 
      <ALCD>
      <ALID>
      <ALTX>
    >
  >
>


INSERT INTO result (logTime, phase, ampare, serialNo, kouban,
    out050i, out050v, out100i, out100v, out000i, out000v,
    out050i_s, out050v_s, out100i_s, out100v_s, out000i_s, out000v_s,
    out050i_t, out050v_t, out100i_t, out100v_t, out000i_t, out000v_t,
    temperature, humidity, registers)
VALUES ('$logTime', $phase, $ampare, $serialNo, '$kouban',
    $out050i, $out050v, $out100i, $out100v, $out000i, $out000v,
    $out050i_s, $out050v_s, $out100i_s, $out100v_s, $out000i_s, $out000v_s,
    $out050i_t, $out050v_t, $out100i_t, $out100v_t, $out000i_t, $out000v_t,
    $temperature, $humidity, '$registers');

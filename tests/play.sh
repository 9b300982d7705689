# At the right edge a slime hits the player three times in ten: a landing and a later hit are all but certain.
(printf a%.0s $(seq 7); printf d%.0s $(seq 12); printf s%.0s $(seq 400)) | dotnet run | grep '^x ' | awk '
$2 == -2.5 { l = 1 } $2 == 2.5 { r = 1 } $2 * $2 > 6.25 { past = 1 }
$4 > 0 { s = 1 } $4 > 2 { m = 1 } $6 > 0 { c = 1 } c && $6 == 0 { h = 1 }
function check(job, ok) { if (ok) p++; else { f++; print "failed: " job } }
END {
	check("PlayerMovement", l && r && !past); check("SlimeController", s)
	check("CollectorScript", c); check("Slime", h && !m)
	print p + 0 " passed, " f + 0 " failed"; exit f > 0
}'

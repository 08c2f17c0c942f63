DPR 1
# a disc with a centred hole
FACE
PROFILE 1
P 150 0
A -150 0 0 0 1
A 150 0 0 0 1
P 60 0
A -60 0 0 0 0
A 60 0 0 0 0
